/*
 * Reads one line of a sales order, keyed by order type, order number and line number within a
 * group and company. DameLinea does the lookup. A null result becomes NoEncontradoException, and a
 * found row is copied field by field into the interface's LineaPedidoVenta. PedidosVentaConfirma
 * uses the same DameLinea null test to validate the lines it confirms.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.PedidosVenta;

/// <summary>
/// Ficha de una línea de un pedido de venta.
/// </summary>
public class LineasPedidoVentaDameFicha : ILineasPedidoVentaDameFicha
{
    private readonly IRepositorioDePedidosVenta m_repositorio;

    public LineasPedidoVentaDameFicha(IRepositorioDePedidosVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ILineasPedidoVentaDameFicha.LineaPedidoVenta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin)
    {
        // A missing order and a missing line of an existing order look the same here. Both give
        // the line-not-found message naming the line, the type and the order number.
        var l_registro = m_repositorio.DameLinea(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_n_lin)
            ?? throw new NoEncontradoException($"No existe la línea {p_n_lin} del pedido de venta {p_ggpedtip_cod} {p_n_pedido}.");
        // The long positional list must stay in the record's constructor order.
        // LineasPedidoVentaDameLista maps its rows with the same fields in the same order, so a
        // change to one needs the same change in the other to keep the outputs alike.
        return new ILineasPedidoVentaDameFicha.LineaPedidoVenta(
            l_registro.Ggpedtip_cod, l_registro.N_pedido, l_registro.N_lin, l_registro.Empgrupo_opc, l_registro.Emp_opc, l_registro.Gaart_cod,
            l_registro.Descrip, l_registro.Gaalmnom_cod, l_registro.C_uni1, l_registro.C_uni2, l_registro.Pr_precio, l_registro.I_brutoemp,
            l_registro.I_netoext, l_registro.I_netoemp, l_registro.Cfcta_cod, l_registro.Hist_sn, l_registro.Ggplazotip_cod, l_registro.C_resfirm1,
            l_registro.C_resfirm2, l_registro.F_entrprev, l_registro.F_entrconf, l_registro.I_costmedio, l_registro.Lanzam_prior,
            l_registro.Tip_vc_opc, l_registro.Ggofetip_cod, l_registro.Ggofelin_n_ofe, l_registro.Ggofelin_n_lin, l_registro.I_comi,
            l_registro.I_portes, l_registro.I_financ, l_registro.I_dtorecgrl, l_registro.C_serv1, l_registro.C_serv2, l_registro.Obser,
            l_registro.Devol_val_vcm, l_registro.C_anul1, l_registro.C_anul2, l_registro.Ggaval_cod, l_registro.N_prefactura, l_registro.C_unipr,
            l_registro.Gaunitip_uni1, l_registro.Gaunitip_uni2, l_registro.Gaunitip_exped, l_registro.Gaunitip_presen, l_registro.Gaunitip_pr,
            l_registro.N_lin_dto, l_registro.Ggdtotip_cod, l_registro.I_cosmedio_fijo_sn, l_registro.Cfivatip_cod, l_registro.Mostrar_sn,
            l_registro.Origen_lin, l_registro.Ggestcampa_cod, l_registro.Gatariftip_pultcom_act, l_registro.Pj_margen, l_registro.Origen_precio,
            l_registro.Pj_margen_aut, l_registro.I_impu, l_registro.Info_contraparte, l_registro.Gatariftip_cod, l_registro.I_brutogrp,
            l_registro.I_netogrp, l_registro.Cfivazon_cod, l_registro.N_lin_dto_temp, l_registro.Etiq_impr_sn, l_registro.Sattip_cod,
            l_registro.N_contrato, l_registro.N_sec_cont, l_registro.Sat_prped_sn);
    }
}
