/*
 * Registers a new supplier under a code the caller chooses within a company group, and returns it.
 * Ejecuta rejects the code if the repository already has it. Otherwise it builds the repository's
 * Proveedor record from the arguments in constructor order, hands it to CreaProveedor, and copies
 * that same in-memory record into the use case's output type. The returned values are the ones
 * sent in, not a fresh read, so anything the store fills in or changes on insert does not appear
 * in the result. The repository, injected once, is the only shared state.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Proveedores;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Proveedores;

/// <summary>
/// Alta de un proveedor con el código que se le da.
/// </summary>
public class ProveedoresCrea : IProveedoresCrea
{
    /// <summary>
    /// Used for both the duplicate check and the insert.
    /// </summary>
    private readonly IRepositorioDeProveedores m_repositorio;

    public ProveedoresCrea(IRepositorioDeProveedores p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    /// <summary>
    /// p_Cod is the supplier's key within p_empgrupo_cod. Non-nullable parameters such as p_Nombre,
    /// p_Tipfactalb, p_Gvfacnivel_cod and p_Ggclipr_fac must be given, while each nullable one may
    /// be null and goes into the record as null.
    /// </summary>
    public IProveedoresCrea.Proveedor Ejecuta(string p_empgrupo_cod, int p_Cod, string p_Nombre, string? p_Rsocial_cod,
        string? p_Rsocial_opc, string? p_Rsocdir_fac, string? p_Rsocial_condi, string? p_Rsoccondi_def, string? p_Rsocvacnom_cod,
        string? p_Rsocdomic_cod, string? p_Rsocdir_env, string? p_Rsocdir_pag, string? p_Web, decimal? p_Riesgocon, string? p_Portes_pd,
        string? p_Albval_sn, string? p_Detaliva_sn, int p_Tipfactalb, int p_Gvfacnivel_cod, string? p_Autdoc_opc, int? p_N_copfactu,
        int? p_N_copfaccli, string? p_Calidad_sn, DateTime? p_F_alta, DateTime? p_F_baja, string? p_Ncodprove, string? p_Calificacion,
        DateTime? p_F_ult_ope, string? p_Ggmenvio_cod, string? p_Ggvehiculo_cod, string? p_Empgrupo_opc, string? p_Monedas_cod,
        string? p_Ggestado_cod, string? p_Central_tip_vc, int? p_Central_cod, string? p_Emp_master, string? p_Gatariftip_def,
        string? p_Idiomas_cod, string? p_Usrnom_cre, string? p_Usrnom_mod, DateTime? p_F_creacion, DateTime? p_F_modificacion,
        int? p_Gvagente_cod, string? p_Usrnom_mod_rgo, int p_Ggclipr_fac, string? p_Gaunitip_pr, string? p_Factutipo_cod,
        string? p_Cfivalibro_cod, string? p_Ggalbtip_cod, string? p_Tr_viaopc, string? p_Ggfacagrup_cod, string? p_Rsocdir_cor,
        string? p_Rgo_ilimitado, string? p_Subcontrata_sn, string? p_Empgrupo_vta, string? p_Emp_vta, string? p_Tip_vc_vta,
        string? p_Ggpedtip_vta, string? p_Gpoftip_vta, string? p_Tip_vc_ggclatip_vta, string? p_Ggclatip_vta, string? p_Modo_firma_fact,
        string? p_Tipo_aplic_impu, string? p_Disponibilidad_gne, int? p_Gvagente_del)
    {
        // A code already present in the group raises ArgumentException naming the group and code
        // before anything is written; the same code in another group passes this check.
        if (m_repositorio.Existe(p_empgrupo_cod, p_Cod))
            throw new ArgumentException($"El proveedor {p_Cod} del grupo '{p_empgrupo_cod}' ya existe.");
        // Arguments go by position, so the order here must follow the record constructor exactly.
        // With many strings in a row, swapping two still compiles, so any change to either type
        // needs a field-by-field check.
        var l_registro = new IRepositorioDeProveedores.Proveedor(p_Cod, p_Nombre, p_Rsocial_cod, p_Rsocial_opc, p_Rsocdir_fac,
            p_Rsocial_condi, p_Rsoccondi_def, p_Rsocvacnom_cod, p_Rsocdomic_cod, p_Rsocdir_env, p_Rsocdir_pag, p_Web, p_Riesgocon,
            p_Portes_pd, p_Albval_sn, p_Detaliva_sn, p_Tipfactalb, p_Gvfacnivel_cod, p_Autdoc_opc, p_N_copfactu, p_N_copfaccli, p_Calidad_sn,
            p_F_alta, p_F_baja, p_Ncodprove, p_Calificacion, p_F_ult_ope, p_Ggmenvio_cod, p_Ggvehiculo_cod, p_Empgrupo_opc, p_Monedas_cod,
            p_Ggestado_cod, p_Central_tip_vc, p_Central_cod, p_Emp_master, p_Gatariftip_def, p_Idiomas_cod, p_Usrnom_cre, p_Usrnom_mod,
            p_F_creacion, p_F_modificacion, p_Gvagente_cod, p_Usrnom_mod_rgo, p_Ggclipr_fac, p_Gaunitip_pr, p_Factutipo_cod,
            p_Cfivalibro_cod, p_Ggalbtip_cod, p_Tr_viaopc, p_Ggfacagrup_cod, p_Rsocdir_cor, p_Rgo_ilimitado, p_Subcontrata_sn,
            p_Empgrupo_vta, p_Emp_vta, p_Tip_vc_vta, p_Ggpedtip_vta, p_Gpoftip_vta, p_Tip_vc_ggclatip_vta, p_Ggclatip_vta, p_Modo_firma_fact,
            p_Tipo_aplic_impu, p_Disponibilidad_gne, p_Gvagente_del);
        // The group code travels separately from the record, which holds only the supplier code.
        m_repositorio.CreaProveedor(p_empgrupo_cod, l_registro);
        // Built from l_registro rather than re-read, so the response mirrors the values in the
        // request, including nulls.
        return new IProveedoresCrea.Proveedor(l_registro.Cod, l_registro.Nombre, l_registro.Rsocial_cod, l_registro.Rsocial_opc,
            l_registro.Rsocdir_fac, l_registro.Rsocial_condi, l_registro.Rsoccondi_def, l_registro.Rsocvacnom_cod, l_registro.Rsocdomic_cod,
            l_registro.Rsocdir_env, l_registro.Rsocdir_pag, l_registro.Web, l_registro.Riesgocon, l_registro.Portes_pd, l_registro.Albval_sn,
            l_registro.Detaliva_sn, l_registro.Tipfactalb, l_registro.Gvfacnivel_cod, l_registro.Autdoc_opc, l_registro.N_copfactu,
            l_registro.N_copfaccli, l_registro.Calidad_sn, l_registro.F_alta, l_registro.F_baja, l_registro.Ncodprove,
            l_registro.Calificacion, l_registro.F_ult_ope, l_registro.Ggmenvio_cod, l_registro.Ggvehiculo_cod, l_registro.Empgrupo_opc,
            l_registro.Monedas_cod, l_registro.Ggestado_cod, l_registro.Central_tip_vc, l_registro.Central_cod, l_registro.Emp_master,
            l_registro.Gatariftip_def, l_registro.Idiomas_cod, l_registro.Usrnom_cre, l_registro.Usrnom_mod, l_registro.F_creacion,
            l_registro.F_modificacion, l_registro.Gvagente_cod, l_registro.Usrnom_mod_rgo, l_registro.Ggclipr_fac, l_registro.Gaunitip_pr,
            l_registro.Factutipo_cod, l_registro.Cfivalibro_cod, l_registro.Ggalbtip_cod, l_registro.Tr_viaopc, l_registro.Ggfacagrup_cod,
            l_registro.Rsocdir_cor, l_registro.Rgo_ilimitado, l_registro.Subcontrata_sn, l_registro.Empgrupo_vta, l_registro.Emp_vta,
            l_registro.Tip_vc_vta, l_registro.Ggpedtip_vta, l_registro.Gpoftip_vta, l_registro.Tip_vc_ggclatip_vta, l_registro.Ggclatip_vta,
            l_registro.Modo_firma_fact, l_registro.Tipo_aplic_impu, l_registro.Disponibilidad_gne, l_registro.Gvagente_del);
    }
}
