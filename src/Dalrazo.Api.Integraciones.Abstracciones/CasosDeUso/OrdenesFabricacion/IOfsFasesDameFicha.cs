/*
 * Declares a use case that returns one Fase for p_empgrupo_cod, p_emp_cod, a Gpoftip_cod, an
 * N_orden and an N_fase, plus the Fase result type. Fase carries 35 init-only properties; only the
 * first three are non-nullable and every other one may be null. Values enter through the
 * 35-argument constructor, an object initializer or a deserializer starting from the empty
 * constructor. They leave positionally through Deconstruct in the constructor's order.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OrdenesFabricacion;

public interface IOfsFasesDameFicha
{
	/// <summary>
	/// Compared with IOfsDameFicha the key gains p_n_fase, so one Gpoftip_cod and N_orden pair can
	/// be combined with several p_n_fase values in separate calls.
	/// </summary>
	Fase Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden, int p_n_fase);

	/// <summary>
	/// A class, not a record: Equals compares references, so two Fase objects with equal values are
	/// not equal, and there is no with expression to copy one with a changed property.
	/// </summary>
	public class Fase
	{
		/// <summary>
		/// Gpoftip_cod, N_orden and N_fase are the only non-nullable properties; after the empty
		/// constructor they hold null, 0 and 0 until set through init.
		/// </summary>
		public string	  Gpoftip_cod { get; init; }
		public int		  N_orden { get; init; }
		public int		  N_fase { get; init; }
		public string?	  Asubcontr_sn { get; init; }
		public string?	  Descrip { get; init; }
		public decimal?	  T_preparmaq { get; init; }
		public decimal?	  T_maquina { get; init; }
		public string?	  Obser { get; init; }
		public DateTime?  F_prevcomi { get; init; }
		public DateTime?  F_prevfin { get; init; }
		public string?	  Estado { get; init; }
		public string?	  Gpsecc_cod { get; init; }
		public string?	  Gpmaqgrupo_cod { get; init; }
		public string?	  Gpmaq_cod { get; init; }
		public int?		  Gpoperac_cod { get; init; }
		public string?	  Hist_sn { get; init; }
		public int?		  Fase_asoc { get; init; }
		public string?	  Tip_vcap { get; init; }
		public string?	  Ggestado_cod { get; init; }
		public string?	  Gptrabtip_cod { get; init; }
		public DateTime?  F_realfin { get; init; }
		public string?	  Planif_sn { get; init; }
		public string?	  Tip_vc { get; init; }
		public int?		  Ggclipr_cod { get; init; }
		public string?	  Gpoper_cod { get; init; }
		public string?	  Ccnok_tip_vci { get; init; }
		public int?		  Ccnok_n_nok { get; init; }
		public int?		  C_recursos { get; init; }
		public DateTime?  F_entrega { get; init; }
		public string?	  Lanzam_prior { get; init; }
		public string?	  Progcnc { get; init; }
		public string?	  Ggestcampa_cod { get; init; }
		public string?	  Gaart_apl { get; init; }
		public int?		  N_fase_apl { get; init; }
		public decimal?	  T_maquina_rev { get; init; }

        /*
		 * No use esta función para construir objetos. Use el constructor con parámetros.
		 * 
		 * Solo existe porque es necesaria para la deserialización en el puente.
		 */
		[Obsolete("Utiliza el construtor con argumentos.")]
		public Fase() {}
		/// <summary>
		/// The empty constructor above does not chain here. A Fase built through it keeps default
		/// values (null for all references and nullables, 0 for N_orden and N_fase) for anything
		/// the deserializer or initializer does not set.
		/// </summary>
		public Fase(
			string p_gpoftip_cod,
			int p_n_orden,
			int p_n_fase,
			string? p_asubcontr_sn,
			string? p_descrip,
			decimal? p_t_preparmaq,
			decimal? p_t_maquina,
			string? p_obser,
			DateTime? p_f_prevcomi,
			DateTime? p_f_prevfin,
			string? p_estado,
			string? p_gpsecc_cod,
			string? p_gpmaqgrupo_cod,
			string? p_gpmaq_cod,
			int? p_gpoperac_cod,
			string? p_hist_sn,
			int? p_fase_asoc,
			string? p_tip_vcap,
			string? p_ggestado_cod,
			string? p_gptrabtip_cod,
			DateTime? p_f_realfin,
			string? p_planif_sn,
			string? p_tip_vc,
			int? p_ggclipr_cod,
			string? p_gpoper_cod,
			string? p_ccnok_tip_vci,
			int? p_ccnok_n_nok,
			int? p_c_recursos,
			DateTime? p_f_entrega,
			string? p_lanzam_prior,
			string? p_progcnc,
			string? p_ggestcampa_cod,
			string? p_gaart_apl,
			int? p_n_fase_apl,
			decimal? p_t_maquina_rev
        )

		{
			// One assignment per parameter, in property order. A new property must be added here,
			// as a parameter, and in Deconstruct, or it is only reachable through an object
			// initializer.
			Gpoftip_cod = p_gpoftip_cod;
			N_orden = p_n_orden;
			N_fase = p_n_fase;
			Asubcontr_sn = p_asubcontr_sn;
			Descrip = p_descrip;
			T_preparmaq = p_t_preparmaq;
			T_maquina = p_t_maquina;
			Obser = p_obser;
			F_prevcomi = p_f_prevcomi;
			F_prevfin = p_f_prevfin;
			Estado = p_estado;
			Gpsecc_cod = p_gpsecc_cod;
			Gpmaqgrupo_cod = p_gpmaqgrupo_cod;
			Gpmaq_cod = p_gpmaq_cod;
			Gpoperac_cod = p_gpoperac_cod;
			Hist_sn = p_hist_sn;
			Fase_asoc = p_fase_asoc;
			Tip_vcap = p_tip_vcap;
			Ggestado_cod = p_ggestado_cod;
			Gptrabtip_cod = p_gptrabtip_cod;
			F_realfin = p_f_realfin;
			Planif_sn = p_planif_sn;
			Tip_vc = p_tip_vc;
			Ggclipr_cod = p_ggclipr_cod;
			Gpoper_cod = p_gpoper_cod;
			Ccnok_tip_vci = p_ccnok_tip_vci;
			Ccnok_n_nok = p_ccnok_n_nok;
			C_recursos = p_c_recursos;
			F_entrega = p_f_entrega;
			Lanzam_prior = p_lanzam_prior;
			Progcnc = p_progcnc;
			Ggestcampa_cod = p_ggestcampa_cod;
			Gaart_apl = p_gaart_apl;
			N_fase_apl = p_n_fase_apl;
			T_maquina_rev = p_t_maquina_rev;
		}

		/// <summary>
		/// Thirty-five out parameters in constructor order; positional deconstruction must list all
		/// of them, using discards for unwanted ones. For example, var (t, n, f, _, d, followed by
		/// 30 discards) = fase gives t = Gpoftip_cod, n = N_orden, f = N_fase and d = Descrip.
		/// </summary>
		public void Deconstruct(
			out string  p_gpoftip_cod,
			out int		p_n_orden,
			out int		p_n_fase,
			out string? p_asubcontr_sn,
			out string? p_descrip,
			out decimal? p_t_preparmaq,
			out decimal? p_t_maquina,
			out string? p_obser,
			out DateTime? p_f_prevcomi,
			out DateTime? p_f_prevfin,
			out string? p_estado,
			out string? p_gpsecc_cod,
			out string? p_gpmaqgrupo_cod,
			out string? p_gpmaq_cod,
			out int?	p_gpoperac_cod,
			out string? p_hist_sn,
			out int?	p_fase_asoc,
			out string? p_tip_vcap,
			out string? p_ggestado_cod,
			out string? p_gptrabtip_cod,
			out DateTime? p_f_realfin,
			out string? p_planif_sn,
			out string? p_tip_vc,
			out int?	p_ggclipr_cod,
			out string? p_gpoper_cod,
			out string? p_ccnok_tip_vci,
			out int?	p_ccnok_n_nok,
			out int?	p_c_recursos,
			out DateTime? p_f_entrega,
			out string? p_lanzam_prior,
			out string? p_progcnc,
			out string? p_ggestcampa_cod,
			out string? p_gaart_apl,
			out int?	p_n_fase_apl,
			out decimal? p_t_maquina_rev
        )
        {
			// Each output copies the matching property as it is now; since properties are
			// init-only, a Fase deconstructs to the same values every time.
			p_gpoftip_cod = this.Gpoftip_cod;
			p_n_orden = this.N_orden;
			p_n_fase = this.N_fase;
			p_asubcontr_sn = this.Asubcontr_sn;
			p_descrip = this.Descrip;
			p_t_preparmaq = this.T_preparmaq;
			p_t_maquina = this.T_maquina;
			p_obser = this.Obser;
			p_f_prevcomi = this.F_prevcomi;
			p_f_prevfin = this.F_prevfin;
			p_estado = this.Estado;
			p_gpsecc_cod = this.Gpsecc_cod;
			p_gpmaqgrupo_cod = this.Gpmaqgrupo_cod;
			p_gpmaq_cod = this.Gpmaq_cod;
			p_gpoperac_cod = this.Gpoperac_cod;
			p_hist_sn = this.Hist_sn;
			p_fase_asoc = this.Fase_asoc;
			p_tip_vcap = this.Tip_vcap;
			p_ggestado_cod = this.Ggestado_cod;
			p_gptrabtip_cod = this.Gptrabtip_cod;
			p_f_realfin = this.F_realfin;
			p_planif_sn = this.Planif_sn;
			p_tip_vc = this.Tip_vc;
			p_ggclipr_cod = this.Ggclipr_cod;
			p_gpoper_cod = this.Gpoper_cod;
			p_ccnok_tip_vci = this.Ccnok_tip_vci;
			p_ccnok_n_nok = this.Ccnok_n_nok;
			p_c_recursos = this.C_recursos;
			p_f_entrega = this.F_entrega;
			p_lanzam_prior = this.Lanzam_prior;
			p_progcnc = this.Progcnc;
			p_ggestcampa_cod = this.Ggestcampa_cod;
			p_gaart_apl = this.Gaart_apl;
			p_n_fase_apl = this.N_fase_apl;
			// Swapping two same-typed lines here, such as F_prevcomi and F_prevfin, still builds
			// but hands callers the wrong DateTime values without any error.
			p_t_maquina_rev = this.T_maquina_rev;
        }
	}
}
