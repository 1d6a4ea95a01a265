/*
 * Declares a list use case that returns an array of PedidoCompra, together with the result type.
 * It takes p_empgrupo_cod, p_emp_cod, a Condicion filter, an Ordenacion and optional page values.
 * PedidoCompra is an immutable row of 68 init-only properties, 11 of them non-nullable:
 * Ggpedtip_cod and Ggestado_cod as strings, five ints, three decimals and F_ped as a DateTime.
 * Values go in through the 68-argument constructor, an object initializer or a deserializer
 * starting from the empty constructor. They come out positionally through Deconstruct, whose
 * parameter order mirrors the constructor's exactly.
 */
#region
using Dalrazo.Filtros;
#endregion

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosCompra;

/// <summary>
/// Its Ejecuta has the same parameter list as IOfsDameLista.Ejecuta and differs only in the array's
/// element type.
/// </summary>
public interface IPedidosCompraDameLista
{
	/// <summary>
	/// p_pagina and p_elementos are nullable ints, so paging can be omitted at the call site. The
	/// result is an array rather than a stream, so the whole returned set is held in memory at
	/// once.
	/// </summary>
	PedidoCompra[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int?			  p_pagina, int? p_elementos);

	/// <summary>
	/// A class, not a record: equality is by reference, so comparing two PedidoCompra instances
	/// with the same 68 values yields false. Changing one property means calling the constructor
	/// again with all arguments.
	/// </summary>
	public class PedidoCompra
	{
		/// <summary>
		/// Ggpedtip_cod and N_pedido come first in the constructor and in Deconstruct, so a
		/// positional deconstruction picks them as its first two outputs.
		/// </summary>
		public string	  Ggpedtip_cod { get; init; }
		public int		  N_pedido { get; init; }
		public string?	  Empgrupo_opc { get; init; }
		public string?	  Tip_vcap_opc { get; init; }
		public int		  Ggclipr_cod { get; init; }
		public int?		  Central_cod { get; init; }
		/// <summary>
		/// F_ped is a plain DateTime, so when the empty constructor is used and nothing sets it, it
		/// stays at DateTime.MinValue rather than null.
		/// </summary>
		public DateTime	  F_ped { get; init; }
		public string?	  Atte { get; init; }
		public string?	  Su_ref_ped { get; init; }
		public string?	  Rsocial_opc { get; init; }
		public string?	  Rsocdir_fac { get; init; }
		public string?	  Rsocial_condi { get; init; }
		public string?	  Rsocdir_env { get; init; }
		public string?	  Rsoccondi_cod { get; init; }
		public string?	  Rsocdomic_cod { get; init; }
		public string?	  Rsocvacnom_cod { get; init; }
		public string?	  Cif_fob { get; init; }
		public string?	  Impr_sn { get; init; }
		public string?	  Portpag_sn { get; init; }
		public string?	  Gatariftip_cod { get; init; }
		/// <summary>
		/// I_linext, I_pedext and I_paridad are non-nullable decimals, so a value that was never
		/// set shows up as 0m, indistinguishable from an explicit zero.
		/// </summary>
		public decimal	  I_linext { get; init; }
		public decimal	  I_pedext { get; init; }
		public string?	  Monedas_cod { get; init; }
		public string?	  Parifija_sn { get; init; }
		public decimal	  I_paridad { get; init; }
		/// <summary>
		/// Ggestado_cod is one of only two non-nullable string properties; the empty constructor
		/// leaves it null until an init accessor sets it.
		/// </summary>
		public string	  Ggestado_cod { get; init; }
		public string?	  Ggmenvio_cod { get; init; }
		public int?		  Gvfacnivel_cod { get; init; }
		public string?	  Ggestcampa_cod { get; init; }
		public string?	  Hist_sn { get; init; }
		public DateTime?  F_facautini { get; init; }
		public DateTime?  F_facautfin { get; init; }
		public int?		  C_mesesper { get; init; }
		public DateTime?  Ggaval_f_vencim { get; init; }
		public string?	  Ggaval_cod { get; init; }
		public string?	  Ggvehiculo_cod { get; init; }
		public int?		  N_exped { get; init; }
		public DateTime?  F_creacion { get; init; }
		public DateTime?  F_modificacion { get; init; }
		public int?		  Gvagente_cod { get; init; }
		public DateTime?  F_valor { get; init; }
		/// <summary>
		/// Ggclipr_fac, N_pedido_rev and N_revision are plain ints alongside N_pedido and
		/// Ggclipr_cod, so each defaults to 0 when not set rather than null.
		/// </summary>
		public int		  Ggclipr_fac { get; init; }
		public int?		  Ggbloqsit_n_sec { get; init; }
		public string?	  Rsocial_direnv { get; init; }
		public string?	  Ggpedtip_rev { get; init; }
		public int		  N_pedido_rev { get; init; }
		public int		  N_revision { get; init; }
		public string?	  Ggclipr_bloqueo { get; init; }
		public string?	  Ggfacagrup_cod { get; init; }
		public DateTime?  F_impr { get; init; }
		public string?	  Rsocial_trans { get; init; }
		public string?	  Rsocdir_trans { get; init; }
		public string?	  Ggmodtr_cod { get; init; }
		public string?	  Cfivalibro_cod { get; init; }
		public string?	  Cfivaclase_cod { get; init; }
		public string?	  Gaalmnom_trasp { get; init; }
		public string?	  Enviado_sn { get; init; }
		public string?	  Origen_portpag { get; init; }
		public string?	  Movi_esrp { get; init; }
		public string?	  Ggestcampa_mkt { get; init; }
		/// <summary>
		/// Id_envio is the only long property in the type. Its out parameter in Deconstruct is also
		/// long?, so a deconstruction target declared as int will not compile.
		/// </summary>
		public long?	  Id_envio { get; init; }
		public string?	  Ggpedficint_origen { get; init; }
		public string?	  Albval_sn { get; init; }
		public string?	  Cfivazon_def { get; init; }
		public DateTime?  F_planif { get; init; }
		public DateTime?  F_recog { get; init; }
		public DateTime?  F_planif_secun { get; init; }
		/// <summary>
		/// F_recog_secun closes the list; the constructor and Deconstruct end with the same
		/// parameter, which helps check that all three lists line up.
		/// </summary>
		public DateTime?  F_recog_secun { get; init; }
        /*
		 * No use esta función para construir objetos. Use el constructor con parámetros.
		 * 
		 * Solo existe porque es necesaria para la deserialización en el puente.
		 */
		[Obsolete("Utiliza el construtor con argumentos.")]
		public PedidoCompra() {}
		/// <summary>
		/// The empty constructor above has no chaining, so an instance built through it keeps
		/// default values until the deserializer or an initializer sets them. Those defaults are
		/// null for strings and nullables, 0 for the five ints, 0m for the three decimals and
		/// DateTime.MinValue for F_ped.
		/// </summary>
		public PedidoCompra(
			string p_ggpedtip_cod,
			int p_n_pedido,
			string? p_empgrupo_opc,
			string? p_tip_vcap_opc,
			int p_ggclipr_cod,
			int? p_central_cod,
			DateTime p_f_ped,
			string? p_atte,
			string? p_su_ref_ped,
			string? p_rsocial_opc,
			string? p_rsocdir_fac,
			string? p_rsocial_condi,
			string? p_rsocdir_env,
			string? p_rsoccondi_cod,
			string? p_rsocdomic_cod,
			string? p_rsocvacnom_cod,
			string? p_cif_fob,
			string? p_impr_sn,
			string? p_portpag_sn,
			string? p_gatariftip_cod,
			decimal p_i_linext,
			decimal p_i_pedext,
			string? p_monedas_cod,
			string? p_parifija_sn,
			decimal p_i_paridad,
			string p_ggestado_cod,
			string? p_ggmenvio_cod,
			int? p_gvfacnivel_cod,
			string? p_ggestcampa_cod,
			string? p_hist_sn,
			DateTime? p_f_facautini,
			DateTime? p_f_facautfin,
			int? p_c_mesesper,
			DateTime? p_ggaval_f_vencim,
			string? p_ggaval_cod,
			string? p_ggvehiculo_cod,
			int? p_n_exped,
			DateTime? p_f_creacion,
			DateTime? p_f_modificacion,
			int? p_gvagente_cod,
			DateTime? p_f_valor,
			int p_ggclipr_fac,
			int? p_ggbloqsit_n_sec,
			string? p_rsocial_direnv,
			string? p_ggpedtip_rev,
			int p_n_pedido_rev,
			int p_n_revision,
			string? p_ggclipr_bloqueo,
			string? p_ggfacagrup_cod,
			DateTime? p_f_impr,
			string? p_rsocial_trans,
			string? p_rsocdir_trans,
			string? p_ggmodtr_cod,
			string? p_cfivalibro_cod,
			string? p_cfivaclase_cod,
			string? p_gaalmnom_trasp,
			string? p_enviado_sn,
			string? p_origen_portpag,
			string? p_movi_esrp,
			string? p_ggestcampa_mkt,
			long? p_id_envio,
			string? p_ggpedficint_origen,
			string? p_albval_sn,
			string? p_cfivazon_def,
			DateTime? p_f_planif,
			DateTime? p_f_recog,
			DateTime? p_f_planif_secun,
			DateTime? p_f_recog_secun
        )

		{
			// Arguments are stored unchanged, with no trimming, range check or null check, so the
			// object holds exactly what the caller passed; an F_ped of DateTime.MinValue stays as
			// such.
			Ggpedtip_cod = p_ggpedtip_cod;
			N_pedido = p_n_pedido;
			Empgrupo_opc = p_empgrupo_opc;
			Tip_vcap_opc = p_tip_vcap_opc;
			Ggclipr_cod = p_ggclipr_cod;
			Central_cod = p_central_cod;
			F_ped = p_f_ped;
			Atte = p_atte;
			Su_ref_ped = p_su_ref_ped;
			Rsocial_opc = p_rsocial_opc;
			Rsocdir_fac = p_rsocdir_fac;
			Rsocial_condi = p_rsocial_condi;
			Rsocdir_env = p_rsocdir_env;
			Rsoccondi_cod = p_rsoccondi_cod;
			Rsocdomic_cod = p_rsocdomic_cod;
			Rsocvacnom_cod = p_rsocvacnom_cod;
			Cif_fob = p_cif_fob;
			Impr_sn = p_impr_sn;
			Portpag_sn = p_portpag_sn;
			Gatariftip_cod = p_gatariftip_cod;
			I_linext = p_i_linext;
			I_pedext = p_i_pedext;
			Monedas_cod = p_monedas_cod;
			Parifija_sn = p_parifija_sn;
			I_paridad = p_i_paridad;
			Ggestado_cod = p_ggestado_cod;
			Ggmenvio_cod = p_ggmenvio_cod;
			Gvfacnivel_cod = p_gvfacnivel_cod;
			Ggestcampa_cod = p_ggestcampa_cod;
			Hist_sn = p_hist_sn;
			F_facautini = p_f_facautini;
			F_facautfin = p_f_facautfin;
			C_mesesper = p_c_mesesper;
			Ggaval_f_vencim = p_ggaval_f_vencim;
			Ggaval_cod = p_ggaval_cod;
			Ggvehiculo_cod = p_ggvehiculo_cod;
			N_exped = p_n_exped;
			F_creacion = p_f_creacion;
			F_modificacion = p_f_modificacion;
			Gvagente_cod = p_gvagente_cod;
			F_valor = p_f_valor;
			// Ggclipr_fac is set independently of Ggclipr_cod; the constructor does not copy one
			// into the other, so callers must supply both.
			Ggclipr_fac = p_ggclipr_fac;
			Ggbloqsit_n_sec = p_ggbloqsit_n_sec;
			Rsocial_direnv = p_rsocial_direnv;
			Ggpedtip_rev = p_ggpedtip_rev;
			// N_pedido_rev and N_revision are stored as plain ints next to the nullable
			// Ggpedtip_rev, so a PedidoCompra can carry a null Ggpedtip_rev together with 0 in
			// both.
			N_pedido_rev = p_n_pedido_rev;
			N_revision = p_n_revision;
			Ggclipr_bloqueo = p_ggclipr_bloqueo;
			Ggfacagrup_cod = p_ggfacagrup_cod;
			F_impr = p_f_impr;
			Rsocial_trans = p_rsocial_trans;
			Rsocdir_trans = p_rsocdir_trans;
			Ggmodtr_cod = p_ggmodtr_cod;
			Cfivalibro_cod = p_cfivalibro_cod;
			Cfivaclase_cod = p_cfivaclase_cod;
			Gaalmnom_trasp = p_gaalmnom_trasp;
			Enviado_sn = p_enviado_sn;
			Origen_portpag = p_origen_portpag;
			Movi_esrp = p_movi_esrp;
			Ggestcampa_mkt = p_ggestcampa_mkt;
			Id_envio = p_id_envio;
			Ggpedficint_origen = p_ggpedficint_origen;
			Albval_sn = p_albval_sn;
			Cfivazon_def = p_cfivazon_def;
			F_planif = p_f_planif;
			F_recog = p_f_recog;
			F_planif_secun = p_f_planif_secun;
			// Last of the 68 assignments; a property added to the class but not assigned here
			// keeps its default whenever this constructor is used.
			F_recog_secun = p_f_recog_secun;
		}

		/// <summary>
		/// Sixty-eight out parameters in constructor order; a positional deconstruction must name
		/// all of them, using discards for unwanted ones. For example, var (tipo, numero, _, _,
		/// cli, then 63 discards) = pedido gives tipo = Ggpedtip_cod, numero = N_pedido and cli =
		/// Ggclipr_cod.
		/// </summary>
		public void Deconstruct(
			out string  p_ggpedtip_cod,
			out int		p_n_pedido,
			out string? p_empgrupo_opc,
			out string? p_tip_vcap_opc,
			out int		p_ggclipr_cod,
			out int?	p_central_cod,
			out DateTime p_f_ped,
			out string? p_atte,
			out string? p_su_ref_ped,
			out string? p_rsocial_opc,
			out string? p_rsocdir_fac,
			out string? p_rsocial_condi,
			out string? p_rsocdir_env,
			out string? p_rsoccondi_cod,
			out string? p_rsocdomic_cod,
			out string? p_rsocvacnom_cod,
			out string? p_cif_fob,
			out string? p_impr_sn,
			out string? p_portpag_sn,
			out string? p_gatariftip_cod,
			out decimal p_i_linext,
			out decimal p_i_pedext,
			out string? p_monedas_cod,
			out string? p_parifija_sn,
			out decimal p_i_paridad,
			out string  p_ggestado_cod,
			out string? p_ggmenvio_cod,
			out int?	p_gvfacnivel_cod,
			out string? p_ggestcampa_cod,
			out string? p_hist_sn,
			out DateTime? p_f_facautini,
			out DateTime? p_f_facautfin,
			out int? p_c_mesesper,
			out DateTime? p_ggaval_f_vencim,
			out string? p_ggaval_cod,
			out string? p_ggvehiculo_cod,
			out int? p_n_exped,
			out DateTime? p_f_creacion,
			out DateTime? p_f_modificacion,
			out int?	p_gvagente_cod,
			out DateTime? p_f_valor,
			out int		p_ggclipr_fac,
			out int?	p_ggbloqsit_n_sec,
			out string? p_rsocial_direnv,
			out string? p_ggpedtip_rev,
			out int		p_n_pedido_rev,
			out int		p_n_revision,
			out string? p_ggclipr_bloqueo,
			out string? p_ggfacagrup_cod,
			out DateTime? p_f_impr,
			out string? p_rsocial_trans,
			out string? p_rsocdir_trans,
			out string? p_ggmodtr_cod,
			out string? p_cfivalibro_cod,
			out string? p_cfivaclase_cod,
			out string? p_gaalmnom_trasp,
			out string? p_enviado_sn,
			out string? p_origen_portpag,
			out string? p_movi_esrp,
			out string? p_ggestcampa_mkt,
			out long?	p_id_envio,
			out string? p_ggpedficint_origen,
			out string? p_albval_sn,
			out string? p_cfivazon_def,
			out DateTime? p_f_planif,
			out DateTime? p_f_recog,
			out DateTime? p_f_planif_secun,
			out DateTime? p_f_recog_secun
        )
        {
			// Every output copies the current property; because the properties are init-only,
			// repeated deconstruction of the same instance yields the same 68 values.
			p_ggpedtip_cod = this.Ggpedtip_cod;
			p_n_pedido = this.N_pedido;
			p_empgrupo_opc = this.Empgrupo_opc;
			p_tip_vcap_opc = this.Tip_vcap_opc;
			p_ggclipr_cod = this.Ggclipr_cod;
			p_central_cod = this.Central_cod;
			p_f_ped = this.F_ped;
			p_atte = this.Atte;
			p_su_ref_ped = this.Su_ref_ped;
			p_rsocial_opc = this.Rsocial_opc;
			p_rsocdir_fac = this.Rsocdir_fac;
			p_rsocial_condi = this.Rsocial_condi;
			p_rsocdir_env = this.Rsocdir_env;
			p_rsoccondi_cod = this.Rsoccondi_cod;
			p_rsocdomic_cod = this.Rsocdomic_cod;
			p_rsocvacnom_cod = this.Rsocvacnom_cod;
			p_cif_fob = this.Cif_fob;
			p_impr_sn = this.Impr_sn;
			p_portpag_sn = this.Portpag_sn;
			p_gatariftip_cod = this.Gatariftip_cod;
			p_i_linext = this.I_linext;
			p_i_pedext = this.I_pedext;
			p_monedas_cod = this.Monedas_cod;
			p_parifija_sn = this.Parifija_sn;
			p_i_paridad = this.I_paridad;
			p_ggestado_cod = this.Ggestado_cod;
			p_ggmenvio_cod = this.Ggmenvio_cod;
			p_gvfacnivel_cod = this.Gvfacnivel_cod;
			p_ggestcampa_cod = this.Ggestcampa_cod;
			p_hist_sn = this.Hist_sn;
			p_f_facautini = this.F_facautini;
			p_f_facautfin = this.F_facautfin;
			p_c_mesesper = this.C_mesesper;
			p_ggaval_f_vencim = this.Ggaval_f_vencim;
			p_ggaval_cod = this.Ggaval_cod;
			p_ggvehiculo_cod = this.Ggvehiculo_cod;
			p_n_exped = this.N_exped;
			p_f_creacion = this.F_creacion;
			p_f_modificacion = this.F_modificacion;
			p_gvagente_cod = this.Gvagente_cod;
			p_f_valor = this.F_valor;
			p_ggclipr_fac = this.Ggclipr_fac;
			p_ggbloqsit_n_sec = this.Ggbloqsit_n_sec;
			p_rsocial_direnv = this.Rsocial_direnv;
			p_ggpedtip_rev = this.Ggpedtip_rev;
			p_n_pedido_rev = this.N_pedido_rev;
			p_n_revision = this.N_revision;
			p_ggclipr_bloqueo = this.Ggclipr_bloqueo;
			p_ggfacagrup_cod = this.Ggfacagrup_cod;
			p_f_impr = this.F_impr;
			p_rsocial_trans = this.Rsocial_trans;
			p_rsocdir_trans = this.Rsocdir_trans;
			p_ggmodtr_cod = this.Ggmodtr_cod;
			p_cfivalibro_cod = this.Cfivalibro_cod;
			p_cfivaclase_cod = this.Cfivaclase_cod;
			p_gaalmnom_trasp = this.Gaalmnom_trasp;
			p_enviado_sn = this.Enviado_sn;
			p_origen_portpag = this.Origen_portpag;
			p_movi_esrp = this.Movi_esrp;
			p_ggestcampa_mkt = this.Ggestcampa_mkt;
			p_id_envio = this.Id_envio;
			p_ggpedficint_origen = this.Ggpedficint_origen;
			p_albval_sn = this.Albval_sn;
			p_cfivazon_def = this.Cfivazon_def;
			p_f_planif = this.F_planif;
			p_f_recog = this.F_recog;
			p_f_planif_secun = this.F_planif_secun;
			// Last output. Adding a property means appending an out parameter and an assignment
			// here, at the same position as in the constructor; otherwise var-based deconstruction
			// shifts values into the wrong variables while still building.
			p_f_recog_secun = this.F_recog_secun;
        }
	}
}
