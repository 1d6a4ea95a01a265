/*
 * Returns one page of the suppliers of a company group. Filters, order and paging are passed to
 * the repository, and each row is copied by position into the use case's Proveedor type, using the
 * same field list as creation and modification.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Proveedores;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Proveedores;

/// <summary>
/// Lista de proveedores de un grupo de empresas.
/// </summary>
public class ProveedoresDameLista : IProveedoresDameLista
{
    private readonly IRepositorioDeProveedores m_repositorio;

    public ProveedoresDameLista(IRepositorioDeProveedores p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    /// <summary>
    /// The list is scoped to the group only: there is no company code and no existence check on the
    /// group.
    /// </summary>
    public IProveedoresDameLista.Proveedor[] Ejecuta(string p_empgrupo_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // A null pagina becomes 1 and a null elementos becomes int.MaxValue, so pagina 3 with no
        // size asks for page 3 with int.MaxValue elements; each row's fields must stay in the
        // Proveedor constructor's order.
        return m_repositorio.DameLista(p_empgrupo_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IProveedoresDameLista.Proveedor(r.Cod, r.Nombre, r.Rsocial_cod, r.Rsocial_opc, r.Rsocdir_fac, r.Rsocial_condi,
                r.Rsoccondi_def, r.Rsocvacnom_cod, r.Rsocdomic_cod, r.Rsocdir_env, r.Rsocdir_pag, r.Web, r.Riesgocon, r.Portes_pd,
                r.Albval_sn, r.Detaliva_sn, r.Tipfactalb, r.Gvfacnivel_cod, r.Autdoc_opc, r.N_copfactu, r.N_copfaccli, r.Calidad_sn,
                r.F_alta, r.F_baja, r.Ncodprove, r.Calificacion, r.F_ult_ope, r.Ggmenvio_cod, r.Ggvehiculo_cod, r.Empgrupo_opc,
                r.Monedas_cod, r.Ggestado_cod, r.Central_tip_vc, r.Central_cod, r.Emp_master, r.Gatariftip_def, r.Idiomas_cod, r.Usrnom_cre,
                r.Usrnom_mod, r.F_creacion, r.F_modificacion, r.Gvagente_cod, r.Usrnom_mod_rgo, r.Ggclipr_fac, r.Gaunitip_pr,
                r.Factutipo_cod, r.Cfivalibro_cod, r.Ggalbtip_cod, r.Tr_viaopc, r.Ggfacagrup_cod, r.Rsocdir_cor, r.Rgo_ilimitado,
                r.Subcontrata_sn, r.Empgrupo_vta, r.Emp_vta, r.Tip_vc_vta, r.Ggpedtip_vta, r.Gpoftip_vta, r.Tip_vc_ggclatip_vta,
                r.Ggclatip_vta, r.Modo_firma_fact, r.Tipo_aplic_impu, r.Disponibilidad_gne, r.Gvagente_del))
            .ToArray();
    }
}
