/*
 * Declares the data-access contract for supplier records keyed by a group code and a numeric
 * supplier code, with record types for a supplier, its classifications and its contacts. Every
 * method takes the group code first. Lookups of one supplier add the supplier code, and list
 * methods add a condition, an ordering, a page number and a page size from Dalrazo.Filtros.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

public interface IRepositorioDeProveedores
{
    /// <summary>
    /// Only Cod, Nombre, Tipfactalb, Gvfacnivel_cod and Ggclipr_fac are non-nullable; every other
    /// field may be null.
    /// </summary>
    public record Proveedor(int Cod, string Nombre, string? Rsocial_cod, string? Rsocial_opc, string? Rsocdir_fac, string? Rsocial_condi, string? Rsoccondi_def, string? Rsocvacnom_cod, string? Rsocdomic_cod, string? Rsocdir_env, string? Rsocdir_pag, string? Web, decimal? Riesgocon, string? Portes_pd, string? Albval_sn, string? Detaliva_sn, int Tipfactalb, int Gvfacnivel_cod, string? Autdoc_opc, int? N_copfactu, int? N_copfaccli, string? Calidad_sn, DateTime? F_alta, DateTime? F_baja, string? Ncodprove, string? Calificacion, DateTime? F_ult_ope, string? Ggmenvio_cod, string? Ggvehiculo_cod, string? Empgrupo_opc, string? Monedas_cod, string? Ggestado_cod, string? Central_tip_vc, int? Central_cod, string? Emp_master, string? Gatariftip_def, string? Idiomas_cod, string? Usrnom_cre, string? Usrnom_mod, DateTime? F_creacion, DateTime? F_modificacion, int? Gvagente_cod, string? Usrnom_mod_rgo, int Ggclipr_fac, string? Gaunitip_pr, string? Factutipo_cod, string? Cfivalibro_cod, string? Ggalbtip_cod, string? Tr_viaopc, string? Ggfacagrup_cod, string? Rsocdir_cor, string? Rgo_ilimitado, string? Subcontrata_sn, string? Empgrupo_vta, string? Emp_vta, string? Tip_vc_vta, string? Ggpedtip_vta, string? Gpoftip_vta, string? Tip_vc_ggclatip_vta, string? Ggclatip_vta, string? Modo_firma_fact, string? Tipo_aplic_impu, string? Disponibilidad_gne, int? Gvagente_del);
    public record Clasificacion(string Clatip_cod, string Cod, string? Descrip, DateTime? F_baja, string? Obser);
    public record Contacto(string Contactip_cod, string Nombre, string? Telefonos, string? Telefax, string? E_mail, string? Comentario, string? Telefmovil);

    /// <summary>
    /// Takes the same key as Dame, so a caller can test for a supplier before fetching it.
    /// </summary>
    bool Existe(string p_empgrupo_cod, int p_ggclipr_cod);
    /// <summary>
    /// The return type is non-nullable, unlike DameContacto's.
    /// </summary>
    Proveedor Dame(string p_empgrupo_cod, int p_ggclipr_cod);
    IEnumerable<Proveedor> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);
    IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);
    IEnumerable<Contacto> DameListaContactos(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);
    /// <summary>
    /// A contact is named by its type code and name within one supplier, and the nullable return
    /// allows for no match.
    /// </summary>
    Contacto? DameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);
    void CreaProveedor(string p_empgrupo_cod, Proveedor p_proveedor);
    /// <summary>
    /// The supplier to change is named by p_ggclipr_cod, separately from the record's own Cod.
    /// </summary>
    void ModificaProveedor(string p_empgrupo_cod, int p_ggclipr_cod, Proveedor p_proveedor);
}
