/*
 * Returns one page of a company's sales orders, filtered and ordered as the caller asks. Ejecuta
 * fills in missing paging values and lets the repository select the rows. It then maps each
 * repository row by position into the use case's PedidoVenta and materializes the result as an
 * array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.PedidosVenta;

/// <summary>
/// Lista de pedidos de venta de una empresa.
/// </summary>
public class PedidosVentaDameLista : IPedidosVentaDameLista
{
    private readonly IRepositorioDePedidosVenta m_repositorio;

    public PedidosVentaDameLista(IRepositorioDePedidosVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    /// <summary>
    /// Filters and order may be null and go to the repository as given; no existence check is made
    /// on the group or company, so an unknown one yields whatever the repository returns for it.
    /// </summary>
    public IPedidosVentaDameLista.PedidoVenta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // A null page becomes 1 and a null size becomes int.MaxValue: pagina null with elementos
        // 20 asks for page 1 of 20, and with both null it asks for page 1 at the largest possible
        // size.
        return m_repositorio.DameLista(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IPedidosVentaDameLista.PedidoVenta(
                r.Ggpedtip_cod, r.N_pedido, r.Empgrupo_opc, r.Tip_vcap_opc, r.Ggclipr_cod, r.Central_cod, r.F_ped, r.Atte, r.Su_ref_ped,
                r.Rsocial_opc, r.Rsocdir_fac, r.Rsocial_condi, r.Rsocdir_env, r.Rsoccondi_cod, r.Rsocdomic_cod, r.Rsocvacnom_cod, r.Cif_fob,
                r.Impr_sn, r.Portpag_sn, r.Gatariftip_cod, r.I_linext, r.I_pedext, r.Monedas_cod, r.Parifija_sn, r.I_paridad, r.Ggestado_cod,
                r.Ggmenvio_cod, r.Gvfacnivel_cod, r.Ggestcampa_cod, r.Hist_sn, r.F_facautini, r.F_facautfin, r.C_mesesper, r.Ggaval_f_vencim,
                r.Ggaval_cod, r.Ggvehiculo_cod, r.N_exped, r.F_creacion, r.F_modificacion, r.Gvagente_cod, r.F_valor, r.Ggclipr_fac,
                r.Ggbloqsit_n_sec, r.Rsocial_direnv, r.Ggpedtip_rev, r.N_pedido_rev, r.N_revision, r.Ggclipr_bloqueo, r.Ggfacagrup_cod, r.F_impr,
                r.Rsocial_trans, r.Rsocdir_trans, r.Ggmodtr_cod, r.Cfivalibro_cod, r.Cfivaclase_cod, r.Gaalmnom_trasp, r.Enviado_sn, r.Origen_portpag,
                r.Movi_esrp, r.Ggestcampa_mkt, r.Id_envio, r.Ggpedficint_origen, r.Albval_sn, r.Cfivazon_def, r.F_planif, r.F_recog, r.F_planif_secun,
                r.F_recog_secun))
            .ToArray();
    }
}
