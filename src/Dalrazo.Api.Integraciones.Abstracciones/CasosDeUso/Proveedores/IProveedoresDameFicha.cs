/*
 * Declares a contract whose Ejecuta method takes a string and an int and returns one Proveedor,
 * together with the Proveedor type that call produces. Proveedor is a flat holder of init-only
 * properties. Values go in once, through the argument constructor or an object initializer. They
 * are read back one property at a time or all together through Deconstruct. The constructor and
 * Deconstruct list the values in the same order as the property declarations, so the outputs of
 * Deconstruct can be passed straight back to the constructor. No logic or shared state lives here;
 * behaviour belongs to whatever class implements the interface.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Proveedores;

/// <summary>
/// Callers that hold this interface see only Ejecuta, so where the data comes from and how it is
/// assembled stay inside the implementing class.
/// </summary>
public interface IProveedoresDameFicha
{
    /// <summary>
    /// Returns a single Proveedor for the two arguments. The return type is non-nullable, but the
    /// signature does not say what an implementation does when it has nothing to return, whether
    /// that is an exception, an empty object or something else.
    /// </summary>
    Proveedor Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod);

    /// <summary>
    /// Because it is nested, its full name is IProveedoresDameFicha.Proveedor. It is a different
    /// type from the Proveedor nested in IProveedoresDameLista, even though the members match. One
    /// cannot be assigned to the other without copying each value.
    /// </summary>
    public class Proveedor
    {
        /// <summary>
        /// Plain int, so an instance built with the parameterless constructor reports 0 here, not
        /// an absent value.
        /// </summary>
        public int Cod { get; init; }
        /// <summary>
        /// Declared non-nullable, but nothing checks this at run time. The argument constructor
        /// stores whatever string it receives, null included, and the parameterless constructor
        /// leaves it null.
        /// </summary>
        public string Nombre { get; init; }
        /// <summary>
        /// Null is a legal value here and in every string? property below. The annotation only
        /// shapes compiler warnings and adds no run-time check.
        /// </summary>
        public string? Rsocial_cod { get; init; }
        public string? Rsocial_opc { get; init; }
        public string? Rsocdir_fac { get; init; }
        public string? Rsocial_condi { get; init; }
        public string? Rsoccondi_def { get; init; }
        public string? Rsocvacnom_cod { get; init; }
        public string? Rsocdomic_cod { get; init; }
        public string? Rsocdir_env { get; init; }
        public string? Rsocdir_pag { get; init; }
        public string? Web { get; init; }
        /// <summary>
        /// This is the only decimal in the class. Because it is nullable, null and 0 stay distinct,
        /// so a missing value must not be read as zero.
        /// </summary>
        public decimal? Riesgocon { get; init; }
        public string? Portes_pd { get; init; }
        public string? Albval_sn { get; init; }
        public string? Detaliva_sn { get; init; }
        /// <summary>
        /// Together with Cod, Gvfacnivel_cod and Ggclipr_fac, this is one of the four plain ints.
        /// Each defaults to 0 under the obsolete constructor, so 0 cannot be told apart from "never
        /// set".
        /// </summary>
        public int Tipfactalb { get; init; }
        public int Gvfacnivel_cod { get; init; }
        public string? Autdoc_opc { get; init; }
        public int? N_copfactu { get; init; }
        public int? N_copfaccli { get; init; }
        public string? Calidad_sn { get; init; }
        /// <summary>
        /// The DateTime? properties carry whatever Kind the producer gave them. Nothing here
        /// converts between local time and UTC, so comparing them relies on the implementation
        /// supplying consistent values.
        /// </summary>
        public DateTime? F_alta { get; init; }
        public DateTime? F_baja { get; init; }
        public string? Ncodprove { get; init; }
        public string? Calificacion { get; init; }
        public DateTime? F_ult_ope { get; init; }
        public string? Ggmenvio_cod { get; init; }
        public string? Ggvehiculo_cod { get; init; }
        public string? Empgrupo_opc { get; init; }
        public string? Monedas_cod { get; init; }
        public string? Ggestado_cod { get; init; }
        public string? Central_tip_vc { get; init; }
        public int? Central_cod { get; init; }
        public string? Emp_master { get; init; }
        public string? Gatariftip_def { get; init; }
        public string? Idiomas_cod { get; init; }
        public string? Usrnom_cre { get; init; }
        public string? Usrnom_mod { get; init; }
        public DateTime? F_creacion { get; init; }
        public DateTime? F_modificacion { get; init; }
        public int? Gvagente_cod { get; init; }
        public string? Usrnom_mod_rgo { get; init; }
        public int Ggclipr_fac { get; init; }
        public string? Gaunitip_pr { get; init; }
        public string? Factutipo_cod { get; init; }
        public string? Cfivalibro_cod { get; init; }
        public string? Ggalbtip_cod { get; init; }
        public string? Tr_viaopc { get; init; }
        public string? Ggfacagrup_cod { get; init; }
        public string? Rsocdir_cor { get; init; }
        public string? Rgo_ilimitado { get; init; }
        public string? Subcontrata_sn { get; init; }
        public string? Empgrupo_vta { get; init; }
        public string? Emp_vta { get; init; }
        public string? Tip_vc_vta { get; init; }
        public string? Ggpedtip_vta { get; init; }
        public string? Gpoftip_vta { get; init; }
        public string? Tip_vc_ggclatip_vta { get; init; }
        public string? Ggclatip_vta { get; init; }
        public string? Modo_firma_fact { get; init; }
        public string? Tipo_aplic_impu { get; init; }
        public string? Disponibilidad_gne { get; init; }
        public int? Gvagente_del { get; init; }

        /// <summary>
        /// The Obsolete attribute has no error flag, so calling this constructor compiles with only
        /// a warning. Every property keeps its default (null, or 0 for the plain ints) unless an
        /// object initializer in the same expression sets the init-only properties.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public Proveedor()
        {
        }

        /// <summary>
        /// The parameter order mirrors the property declarations and must stay in step with
        /// Deconstruct. Adding or moving a property means editing the property list, this
        /// signature, its body and Deconstruct together. Otherwise positional calls will quietly
        /// pair values with the wrong property wherever the types coincide, which for the many
        /// string? parameters is most places.
        /// </summary>
        public Proveedor(
            int p_cod,
            string p_nombre,
            string? p_rsocial_cod,
            string? p_rsocial_opc,
            string? p_rsocdir_fac,
            string? p_rsocial_condi,
            string? p_rsoccondi_def,
            string? p_rsocvacnom_cod,
            string? p_rsocdomic_cod,
            string? p_rsocdir_env,
            string? p_rsocdir_pag,
            string? p_web,
            decimal? p_riesgocon,
            string? p_portes_pd,
            string? p_albval_sn,
            string? p_detaliva_sn,
            int p_tipfactalb,
            int p_gvfacnivel_cod,
            string? p_autdoc_opc,
            int? p_n_copfactu,
            int? p_n_copfaccli,
            string? p_calidad_sn,
            DateTime? p_f_alta,
            DateTime? p_f_baja,
            string? p_ncodprove,
            string? p_calificacion,
            DateTime? p_f_ult_ope,
            string? p_ggmenvio_cod,
            string? p_ggvehiculo_cod,
            string? p_empgrupo_opc,
            string? p_monedas_cod,
            string? p_ggestado_cod,
            string? p_central_tip_vc,
            int? p_central_cod,
            string? p_emp_master,
            string? p_gatariftip_def,
            string? p_idiomas_cod,
            string? p_usrnom_cre,
            string? p_usrnom_mod,
            DateTime? p_f_creacion,
            DateTime? p_f_modificacion,
            int? p_gvagente_cod,
            string? p_usrnom_mod_rgo,
            int p_ggclipr_fac,
            string? p_gaunitip_pr,
            string? p_factutipo_cod,
            string? p_cfivalibro_cod,
            string? p_ggalbtip_cod,
            string? p_tr_viaopc,
            string? p_ggfacagrup_cod,
            string? p_rsocdir_cor,
            string? p_rgo_ilimitado,
            string? p_subcontrata_sn,
            string? p_empgrupo_vta,
            string? p_emp_vta,
            string? p_tip_vc_vta,
            string? p_ggpedtip_vta,
            string? p_gpoftip_vta,
            string? p_tip_vc_ggclatip_vta,
            string? p_ggclatip_vta,
            string? p_modo_firma_fact,
            string? p_tipo_aplic_impu,
            string? p_disponibilidad_gne,
            int? p_gvagente_del)
        {
            // These are one-to-one copies with no trimming, defaulting or validation. Each
            // argument, null included, lands unchanged in its matching property.
            Cod = p_cod;
            Nombre = p_nombre;
            Rsocial_cod = p_rsocial_cod;
            Rsocial_opc = p_rsocial_opc;
            Rsocdir_fac = p_rsocdir_fac;
            Rsocial_condi = p_rsocial_condi;
            Rsoccondi_def = p_rsoccondi_def;
            Rsocvacnom_cod = p_rsocvacnom_cod;
            Rsocdomic_cod = p_rsocdomic_cod;
            Rsocdir_env = p_rsocdir_env;
            Rsocdir_pag = p_rsocdir_pag;
            Web = p_web;
            Riesgocon = p_riesgocon;
            Portes_pd = p_portes_pd;
            Albval_sn = p_albval_sn;
            Detaliva_sn = p_detaliva_sn;
            Tipfactalb = p_tipfactalb;
            Gvfacnivel_cod = p_gvfacnivel_cod;
            Autdoc_opc = p_autdoc_opc;
            N_copfactu = p_n_copfactu;
            N_copfaccli = p_n_copfaccli;
            Calidad_sn = p_calidad_sn;
            F_alta = p_f_alta;
            F_baja = p_f_baja;
            Ncodprove = p_ncodprove;
            Calificacion = p_calificacion;
            F_ult_ope = p_f_ult_ope;
            Ggmenvio_cod = p_ggmenvio_cod;
            Ggvehiculo_cod = p_ggvehiculo_cod;
            Empgrupo_opc = p_empgrupo_opc;
            Monedas_cod = p_monedas_cod;
            Ggestado_cod = p_ggestado_cod;
            Central_tip_vc = p_central_tip_vc;
            Central_cod = p_central_cod;
            Emp_master = p_emp_master;
            Gatariftip_def = p_gatariftip_def;
            Idiomas_cod = p_idiomas_cod;
            Usrnom_cre = p_usrnom_cre;
            Usrnom_mod = p_usrnom_mod;
            F_creacion = p_f_creacion;
            F_modificacion = p_f_modificacion;
            Gvagente_cod = p_gvagente_cod;
            Usrnom_mod_rgo = p_usrnom_mod_rgo;
            Ggclipr_fac = p_ggclipr_fac;
            Gaunitip_pr = p_gaunitip_pr;
            Factutipo_cod = p_factutipo_cod;
            Cfivalibro_cod = p_cfivalibro_cod;
            Ggalbtip_cod = p_ggalbtip_cod;
            Tr_viaopc = p_tr_viaopc;
            Ggfacagrup_cod = p_ggfacagrup_cod;
            Rsocdir_cor = p_rsocdir_cor;
            Rgo_ilimitado = p_rgo_ilimitado;
            Subcontrata_sn = p_subcontrata_sn;
            Empgrupo_vta = p_empgrupo_vta;
            Emp_vta = p_emp_vta;
            Tip_vc_vta = p_tip_vc_vta;
            Ggpedtip_vta = p_ggpedtip_vta;
            Gpoftip_vta = p_gpoftip_vta;
            Tip_vc_ggclatip_vta = p_tip_vc_ggclatip_vta;
            Ggclatip_vta = p_ggclatip_vta;
            Modo_firma_fact = p_modo_firma_fact;
            Tipo_aplic_impu = p_tipo_aplic_impu;
            Disponibilidad_gne = p_disponibilidad_gne;
            // This is the last assignment, so this overload writes every property declared above
            // exactly once and none keeps its default.
            Gvagente_del = p_gvagente_del;
        }

        /// <summary>
        /// Lets callers write var (cod, nombre, ...) = proveedor. C# requires a variable or a
        /// discard (_) for every out position, so a deconstruction has to cover all values in
        /// exactly this order.
        /// </summary>
        public void Deconstruct(
            out int p_cod,
            out string p_nombre,
            out string? p_rsocial_cod,
            out string? p_rsocial_opc,
            out string? p_rsocdir_fac,
            out string? p_rsocial_condi,
            out string? p_rsoccondi_def,
            out string? p_rsocvacnom_cod,
            out string? p_rsocdomic_cod,
            out string? p_rsocdir_env,
            out string? p_rsocdir_pag,
            out string? p_web,
            out decimal? p_riesgocon,
            out string? p_portes_pd,
            out string? p_albval_sn,
            out string? p_detaliva_sn,
            out int p_tipfactalb,
            out int p_gvfacnivel_cod,
            out string? p_autdoc_opc,
            out int? p_n_copfactu,
            out int? p_n_copfaccli,
            out string? p_calidad_sn,
            out DateTime? p_f_alta,
            out DateTime? p_f_baja,
            out string? p_ncodprove,
            out string? p_calificacion,
            out DateTime? p_f_ult_ope,
            out string? p_ggmenvio_cod,
            out string? p_ggvehiculo_cod,
            out string? p_empgrupo_opc,
            out string? p_monedas_cod,
            out string? p_ggestado_cod,
            out string? p_central_tip_vc,
            out int? p_central_cod,
            out string? p_emp_master,
            out string? p_gatariftip_def,
            out string? p_idiomas_cod,
            out string? p_usrnom_cre,
            out string? p_usrnom_mod,
            out DateTime? p_f_creacion,
            out DateTime? p_f_modificacion,
            out int? p_gvagente_cod,
            out string? p_usrnom_mod_rgo,
            out int p_ggclipr_fac,
            out string? p_gaunitip_pr,
            out string? p_factutipo_cod,
            out string? p_cfivalibro_cod,
            out string? p_ggalbtip_cod,
            out string? p_tr_viaopc,
            out string? p_ggfacagrup_cod,
            out string? p_rsocdir_cor,
            out string? p_rgo_ilimitado,
            out string? p_subcontrata_sn,
            out string? p_empgrupo_vta,
            out string? p_emp_vta,
            out string? p_tip_vc_vta,
            out string? p_ggpedtip_vta,
            out string? p_gpoftip_vta,
            out string? p_tip_vc_ggclatip_vta,
            out string? p_ggclatip_vta,
            out string? p_modo_firma_fact,
            out string? p_tipo_aplic_impu,
            out string? p_disponibilidad_gne,
            out int? p_gvagente_del)
        {
            // Each out parameter receives the current property value. Because the properties are
            // init-only, two deconstructions of the same instance yield the same values.
            p_cod = Cod;
            p_nombre = Nombre;
            p_rsocial_cod = Rsocial_cod;
            p_rsocial_opc = Rsocial_opc;
            p_rsocdir_fac = Rsocdir_fac;
            p_rsocial_condi = Rsocial_condi;
            p_rsoccondi_def = Rsoccondi_def;
            p_rsocvacnom_cod = Rsocvacnom_cod;
            p_rsocdomic_cod = Rsocdomic_cod;
            p_rsocdir_env = Rsocdir_env;
            p_rsocdir_pag = Rsocdir_pag;
            p_web = Web;
            p_riesgocon = Riesgocon;
            p_portes_pd = Portes_pd;
            p_albval_sn = Albval_sn;
            p_detaliva_sn = Detaliva_sn;
            p_tipfactalb = Tipfactalb;
            p_gvfacnivel_cod = Gvfacnivel_cod;
            p_autdoc_opc = Autdoc_opc;
            p_n_copfactu = N_copfactu;
            p_n_copfaccli = N_copfaccli;
            p_calidad_sn = Calidad_sn;
            p_f_alta = F_alta;
            p_f_baja = F_baja;
            p_ncodprove = Ncodprove;
            p_calificacion = Calificacion;
            p_f_ult_ope = F_ult_ope;
            p_ggmenvio_cod = Ggmenvio_cod;
            p_ggvehiculo_cod = Ggvehiculo_cod;
            p_empgrupo_opc = Empgrupo_opc;
            p_monedas_cod = Monedas_cod;
            p_ggestado_cod = Ggestado_cod;
            p_central_tip_vc = Central_tip_vc;
            p_central_cod = Central_cod;
            p_emp_master = Emp_master;
            p_gatariftip_def = Gatariftip_def;
            p_idiomas_cod = Idiomas_cod;
            p_usrnom_cre = Usrnom_cre;
            p_usrnom_mod = Usrnom_mod;
            p_f_creacion = F_creacion;
            p_f_modificacion = F_modificacion;
            p_gvagente_cod = Gvagente_cod;
            p_usrnom_mod_rgo = Usrnom_mod_rgo;
            p_ggclipr_fac = Ggclipr_fac;
            p_gaunitip_pr = Gaunitip_pr;
            p_factutipo_cod = Factutipo_cod;
            p_cfivalibro_cod = Cfivalibro_cod;
            p_ggalbtip_cod = Ggalbtip_cod;
            p_tr_viaopc = Tr_viaopc;
            p_ggfacagrup_cod = Ggfacagrup_cod;
            p_rsocdir_cor = Rsocdir_cor;
            p_rgo_ilimitado = Rgo_ilimitado;
            p_subcontrata_sn = Subcontrata_sn;
            p_empgrupo_vta = Empgrupo_vta;
            p_emp_vta = Emp_vta;
            p_tip_vc_vta = Tip_vc_vta;
            p_ggpedtip_vta = Ggpedtip_vta;
            p_gpoftip_vta = Gpoftip_vta;
            p_tip_vc_ggclatip_vta = Tip_vc_ggclatip_vta;
            p_ggclatip_vta = Ggclatip_vta;
            p_modo_firma_fact = Modo_firma_fact;
            p_tipo_aplic_impu = Tipo_aplic_impu;
            p_disponibilidad_gne = Disponibilidad_gne;
            // The outputs end with the same value as the constructor's final parameter. That
            // symmetry is what lets new Proveedor(...) rebuild a copy with identical property
            // values from these outputs.
            p_gvagente_del = Gvagente_del;
        }
    }
}
