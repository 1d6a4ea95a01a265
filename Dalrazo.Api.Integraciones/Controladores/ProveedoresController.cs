/*
 * Exposes supplier routes under a group code: listing, reading one supplier by its numeric code,
 * listing its classification values, creating and patching. Each action hands its route values,
 * query options and body to the use-case object passed in as p_caso and returns that object's
 * result unchanged. The controller holds no state of its own.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Proveedores;
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de proveedores y de sus clasificaciones.
/// </summary>
[ApiController]
public class ProveedoresController : ControllerBase
{
    /// <summary>
    /// Filters, order and paging are passed through as received. pagina and elementos stay null
    /// when absent, so any defaults come from the use case.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/proveedores")]
    public IProveedoresDameLista.Proveedor[] DameLista(IProveedoresDameLista p_caso, string p_empgrupo_cod, Condicion? filtros, Ordenacion? orden,
        int? pagina, int? elementos) => p_caso.Ejecuta(p_empgrupo_cod, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/proveedores/{p_ggclipr_cod}")]
    public IProveedoresDameFicha.Proveedor DameFicha(IProveedoresDameFicha p_caso, string p_empgrupo_cod, int p_ggclipr_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod);

    /// <summary>
    /// Lists one supplier's classification values. It takes the same filter, order and paging
    /// options as the supplier list.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/proveedores/{p_ggclipr_cod}/clasificaciones")]
    public IProveedoresDameListaClasificaciones.Valor[] DameListaClasificaciones(IProveedoresDameListaClasificaciones p_caso, string p_empgrupo_cod,
        int p_ggclipr_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// Answers 201 with the use case's result as the body and no Location header. Every property of
    /// the posted Proveedor is passed positionally, so a field added to that type must also be
    /// added here, in the position Ejecuta expects.
    /// </summary>
    [HttpPost("{p_empgrupo_cod}/proveedores")]
    public ObjectResult Crea(IProveedoresCrea p_caso, string p_empgrupo_cod, IProveedoresCrea.Proveedor p_proveedor)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_proveedor.Cod, p_proveedor.Nombre, p_proveedor.Rsocial_cod,
            p_proveedor.Rsocial_opc, p_proveedor.Rsocdir_fac, p_proveedor.Rsocial_condi, p_proveedor.Rsoccondi_def,
            p_proveedor.Rsocvacnom_cod, p_proveedor.Rsocdomic_cod, p_proveedor.Rsocdir_env, p_proveedor.Rsocdir_pag, p_proveedor.Web,
            p_proveedor.Riesgocon, p_proveedor.Portes_pd, p_proveedor.Albval_sn, p_proveedor.Detaliva_sn, p_proveedor.Tipfactalb,
            p_proveedor.Gvfacnivel_cod, p_proveedor.Autdoc_opc, p_proveedor.N_copfactu, p_proveedor.N_copfaccli, p_proveedor.Calidad_sn,
            p_proveedor.F_alta, p_proveedor.F_baja, p_proveedor.Ncodprove, p_proveedor.Calificacion, p_proveedor.F_ult_ope,
            p_proveedor.Ggmenvio_cod, p_proveedor.Ggvehiculo_cod, p_proveedor.Empgrupo_opc, p_proveedor.Monedas_cod,
            p_proveedor.Ggestado_cod, p_proveedor.Central_tip_vc, p_proveedor.Central_cod, p_proveedor.Emp_master,
            p_proveedor.Gatariftip_def, p_proveedor.Idiomas_cod, p_proveedor.Usrnom_cre, p_proveedor.Usrnom_mod, p_proveedor.F_creacion,
            p_proveedor.F_modificacion, p_proveedor.Gvagente_cod, p_proveedor.Usrnom_mod_rgo, p_proveedor.Ggclipr_fac,
            p_proveedor.Gaunitip_pr, p_proveedor.Factutipo_cod, p_proveedor.Cfivalibro_cod, p_proveedor.Ggalbtip_cod, p_proveedor.Tr_viaopc,
            p_proveedor.Ggfacagrup_cod, p_proveedor.Rsocdir_cor, p_proveedor.Rgo_ilimitado, p_proveedor.Subcontrata_sn,
            p_proveedor.Empgrupo_vta, p_proveedor.Emp_vta, p_proveedor.Tip_vc_vta, p_proveedor.Ggpedtip_vta, p_proveedor.Gpoftip_vta,
            p_proveedor.Tip_vc_ggclatip_vta, p_proveedor.Ggclatip_vta, p_proveedor.Modo_firma_fact, p_proveedor.Tipo_aplic_impu,
            p_proveedor.Disponibilidad_gne, p_proveedor.Gvagente_del));

    /// <summary>
    /// The body is an array of JSON Patch operations, handed unchanged to the use case together
    /// with the supplier's key. The Proveedor it returns is the response.
    /// </summary>
    [HttpPatch("{p_empgrupo_cod}/proveedores/{p_ggclipr_cod}")]
    public IProveedoresModifica.Proveedor Modifica(IProveedoresModifica p_caso, string p_empgrupo_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_peticion)
        => p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_peticion);
}
