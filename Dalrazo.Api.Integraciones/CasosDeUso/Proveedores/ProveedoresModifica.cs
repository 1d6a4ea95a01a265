// IProveedoresModifica.Proveedor declara no anulables campos que el registro del repositorio admite nulos.
#nullable disable warnings
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Proveedores;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Proveedores;

/// <summary>
/// Modifica los campos de un proveedor con operaciones JSON Patch y lo devuelve modificado.
/// </summary>
public class ProveedoresModifica : IProveedoresModifica
{
    /// <summary>
    /// Provides the existence check, the current record, the update and the read-back.
    /// </summary>
    private readonly IRepositorioDeProveedores m_repositorio;

    public ProveedoresModifica(IRepositorioDeProveedores p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    /// <summary>
    /// p_ggclipr_cod is the supplier's code before the change; p_peticion holds the JSON Patch
    /// operations.
    /// </summary>
    public IProveedoresModifica.Proveedor Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_peticion)
    {
        // An unknown supplier stops the call with NoEncontradoException before any patch is
        // applied or anything is written.
        if (!m_repositorio.Existe(p_empgrupo_cod, p_ggclipr_cod))
            throw new NoEncontradoException($"No existe el proveedor {p_ggclipr_cod} del grupo '{p_empgrupo_cod}'.");
        // OperacionesJsonPatch.Aplica receives the stored record and the operations and returns
        // the record as modified; that result, not the stored one, drives the update.
        var l_modificado = OperacionesJsonPatch.Aplica(m_repositorio.Dame(p_empgrupo_cod, p_ggclipr_cod), p_peticion);
        // The update is keyed by the original code, so a patch that changes Cod still targets the
        // row that was read.
        m_repositorio.ModificaProveedor(p_empgrupo_cod, p_ggclipr_cod, l_modificado);
        // The read-back uses l_modificado.Cod, the code after the patch, so the response shows
        // what the store holds under that code; when the patch leaves Cod alone, this is the same
        // key as p_ggclipr_cod.
        var l_registro = m_repositorio.Dame(p_empgrupo_cod, l_modificado.Cod);
        // Copied by position from the re-read record, so any value the store sets during the
        // update shows in the response.
        return new IProveedoresModifica.Proveedor(l_registro.Cod, l_registro.Nombre, l_registro.Rsocial_cod, l_registro.Rsocial_opc,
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
