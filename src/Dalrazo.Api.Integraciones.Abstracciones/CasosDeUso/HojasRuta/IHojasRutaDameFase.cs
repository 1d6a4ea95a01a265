/*
 * Defines a lookup contract in which Ejecuta takes five key values and returns one FaseEstandar.
 * FaseEstandar is a flat, immutable carrier of 31 init-only properties. The main constructor fills
 * them by position, the obsolete parameterless constructor leaves them to be set by name, and
 * Deconstruct gives them back in the same order. Nothing here holds state or does the lookup, so
 * all behaviour comes from whatever implements Ejecuta.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.HojasRuta;

public interface IHojasRutaDameFase
{
    /// <summary>
    /// Being nested, this type is named IHojasRutaDameFase.FaseEstandar. The FaseEstandar inside
    /// IHojasRutaDameFaseRutaPrincipal has the same members but is a separate type, so passing a
    /// value from one to the other means copying every property.
    /// </summary>
    public class FaseEstandar
    {
        /// <summary>
        /// Fase, Ruta, F_revision and T_maquina are the only non-nullable properties. If a record
        /// is built with the parameterless constructor and they are never set, they stay at 0 or
        /// DateTime.MinValue, and a reader cannot tell that from a real value.
        /// </summary>
        public int Fase { get; init; }

        public int Ruta { get; init; }
        
        /// <summary>
        /// This property is a DateTime, but Ejecuta receives the revision as a string, and the
        /// contract sets no format for that string.
        /// </summary>
        public DateTime F_revision { get; init; }

        public string? Asubcontr_sn { get; init; }

        public string? Descrip { get; init; }

        public decimal? T_preparmaq { get; init; }

        public decimal T_maquina { get; init; }

        public decimal? T_transporte { get; init; }

        public string? Codagrup { get; init; }

        public decimal? Prodminexig { get; init; }

        public decimal? Prodopt { get; init; }

        public string? Progcnc { get; init; }

        public decimal? C_pormolde { get; init; }

        public DateTime? F_caducidad { get; init; }

        public string? Emp_cod { get; init; }

        public string? Gpsecc_cod { get; init; }

        public string? Gpmaqgrupo_cod { get; init; }

        public int? Gpoperac_cod { get; init; }

        public string? Gaclatip_cod { get; init; }

        public string? Gaclasif_cod { get; init; }

        public decimal? C_desde { get; init; }

        public int? Fase_asoc { get; init; }

        public string? Obser { get; init; }

        public string? Tip_vcap { get; init; }

        public string? Ggestado_cod { get; init; }

        public string? Gptrabtip_cod { get; init; }

        public decimal? Pr_ultsubc { get; init; }

        public string? Gpmaq_cod { get; init; }

        public string? Tip_vc { get; init; }

        public int? Ggclipr_cod { get; init; }

        public int? C_recursos { get; init; }

        /// <summary>
        /// Utilizado para compatibilizar con serializaciones.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public FaseEstandar() { }
        
        /// <summary>
        /// Copies each of the 31 arguments into the property of the same name, with no checks or
        /// defaults, so a null argument stays null. Deconstruct uses this same order, so a new
        /// property must be added to both at the same position.
        /// </summary>
        public FaseEstandar(int p_fase, int p_ruta, DateTime p_f_revision, string? p_asubcontr_sn, string? p_descrip, decimal? p_t_preparmaq, decimal p_t_maquina, decimal? p_t_transporte, string? p_codagrup, decimal? p_prodminexig, decimal? p_prodopt, string? p_progcnc, decimal? p_c_pormolde, DateTime? p_f_caducidad, string? p_emp_cod, string? p_gpsecc_cod, string? p_gpmaqgrupo_cod, int? p_gpoperac_cod, string? p_gaclatip_cod, string? p_gaclasif_cod, decimal? p_c_desde, int? p_fase_asoc, string? p_obser, string? p_tip_vcap, string? p_ggestado_cod, string? p_gptrabtip_cod, decimal? p_pr_ultsubc, string? p_gpmaq_cod, string? p_tip_vc, int? p_ggclipr_cod, int? p_c_recursos)
        {
            Fase = p_fase;
            Ruta = p_ruta;
            F_revision = p_f_revision;
            Asubcontr_sn = p_asubcontr_sn;
            Descrip = p_descrip;
            T_preparmaq = p_t_preparmaq;
            T_maquina = p_t_maquina;
            T_transporte = p_t_transporte;
            Codagrup = p_codagrup;
            Prodminexig = p_prodminexig;
            Prodopt = p_prodopt;
            Progcnc = p_progcnc;
            C_pormolde = p_c_pormolde;
            F_caducidad = p_f_caducidad;
            Emp_cod = p_emp_cod;
            Gpsecc_cod = p_gpsecc_cod;
            Gpmaqgrupo_cod = p_gpmaqgrupo_cod;
            Gpoperac_cod = p_gpoperac_cod;
            Gaclatip_cod = p_gaclatip_cod;
            Gaclasif_cod = p_gaclasif_cod;
            C_desde = p_c_desde;
            Fase_asoc = p_fase_asoc;
            Obser = p_obser;
            Tip_vcap = p_tip_vcap;
            Ggestado_cod = p_ggestado_cod;
            Gptrabtip_cod = p_gptrabtip_cod;
            Pr_ultsubc = p_pr_ultsubc;
            Gpmaq_cod = p_gpmaq_cod;
            Tip_vc = p_tip_vc;
            Ggclipr_cod = p_ggclipr_cod;
            C_recursos = p_c_recursos;
        }

        /// <summary>
        /// Lets a caller write var (fase, ruta, ...) = x with 31 targets in constructor order, so
        /// constructing from p1..p31 and then deconstructing returns p1..p31.
        /// </summary>
        public void Deconstruct(out int p_fase, out int p_ruta, out DateTime p_f_revision, out string? p_asubcontr_sn, out string? p_descrip, out decimal? p_t_preparmaq, out decimal p_t_maquina, out decimal? p_t_transporte, out string? p_codagrup, out decimal? p_prodminexig, out decimal? p_prodopt, out string? p_progcnc, out decimal? p_c_pormolde, out DateTime? p_f_caducidad, out string? p_emp_cod, out string? p_gpsecc_cod, out string? p_gpmaqgrupo_cod, out int? p_gpoperac_cod, out string? p_gaclatip_cod, out string? p_gaclasif_cod, out decimal? p_c_desde, out int? p_fase_asoc, out string? p_obser, out string? p_tip_vcap, out string? p_ggestado_cod, out string? p_gptrabtip_cod, out decimal? p_pr_ultsubc, out string? p_gpmaq_cod, out string? p_tip_vc, out int? p_ggclipr_cod, out int? p_c_recursos)
        {
            p_fase = Fase;
            p_ruta = Ruta;
            p_f_revision = F_revision;
            p_asubcontr_sn = Asubcontr_sn;
            p_descrip = Descrip;
            p_t_preparmaq = T_preparmaq;
            p_t_maquina = T_maquina;
            p_t_transporte = T_transporte;
            p_codagrup = Codagrup;
            p_prodminexig = Prodminexig;
            p_prodopt = Prodopt;
            p_progcnc = Progcnc;
            p_c_pormolde = C_pormolde;
            p_f_caducidad = F_caducidad;
            p_emp_cod = Emp_cod;
            p_gpsecc_cod = Gpsecc_cod;
            p_gpmaqgrupo_cod = Gpmaqgrupo_cod;
            p_gpoperac_cod = Gpoperac_cod;
            p_gaclatip_cod = Gaclatip_cod;
            p_gaclasif_cod = Gaclasif_cod;
            p_c_desde = C_desde;
            p_fase_asoc = Fase_asoc;
            p_obser = Obser;
            p_tip_vcap = Tip_vcap;
            p_ggestado_cod = Ggestado_cod;
            p_gptrabtip_cod = Gptrabtip_cod;
            p_pr_ultsubc = Pr_ultsubc;
            p_gpmaq_cod = Gpmaq_cod;
            p_tip_vc = Tip_vc;
            p_ggclipr_cod = Ggclipr_cod;
            p_c_recursos = C_recursos;
        }
    }
    
    /// <summary>
    /// Returns a non-nullable FaseEstandar for the values p_empgrupo_cod, p_gaart_cod,
    /// p_f_revision, p_ruta and p_fase. Because the result is declared non-nullable, callers with
    /// nullable annotations enabled get no warning to check it for null.
    /// </summary>
    FaseEstandar Ejecuta
    (
        string p_empgrupo_cod,
        string p_gaart_cod,
        string p_f_revision,
        int p_ruta,
        int p_fase
    );
}
