/*
 * Lists the lines of one sales order page by page. Ejecuta hands the key, filter, order and paging
 * to DameListaLineas and maps each row into the interface's LineaPedidoVenta. It uses the same
 * fields and order as LineasPedidoVentaDameFicha, then returns an array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.PedidosVenta;

/// <summary>
/// Lista de líneas de un pedido de venta.
/// </summary>
public class LineasPedidoVentaDameLista : ILineasPedidoVentaDameLista
{
    private readonly IRepositorioDePedidosVenta m_repositorio;

    public LineasPedidoVentaDameLista(IRepositorioDePedidosVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ILineasPedidoVentaDameLista.LineaPedidoVenta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // Filter and order are nullable and go to the repository as given, null included, with no
        // ! marks here. A null page becomes 1 and a null size becomes int.MaxValue, so a call with
        // neither gets all lines in one page. No check confirms that the order exists, so an
        // unknown order is not reported as NoEncontradoException here.
        return m_repositorio.DameListaLineas(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ILineasPedidoVentaDameLista.LineaPedidoVenta(
                r.Ggpedtip_cod, r.N_pedido, r.N_lin, r.Empgrupo_opc, r.Emp_opc, r.Gaart_cod, r.Descrip, r.Gaalmnom_cod, r.C_uni1, r.C_uni2,
                r.Pr_precio, r.I_brutoemp, r.I_netoext, r.I_netoemp, r.Cfcta_cod, r.Hist_sn, r.Ggplazotip_cod, r.C_resfirm1, r.C_resfirm2,
                r.F_entrprev, r.F_entrconf, r.I_costmedio, r.Lanzam_prior, r.Tip_vc_opc, r.Ggofetip_cod, r.Ggofelin_n_ofe, r.Ggofelin_n_lin, r.I_comi,
                r.I_portes, r.I_financ, r.I_dtorecgrl, r.C_serv1, r.C_serv2, r.Obser, r.Devol_val_vcm, r.C_anul1, r.C_anul2, r.Ggaval_cod,
                r.N_prefactura, r.C_unipr, r.Gaunitip_uni1, r.Gaunitip_uni2, r.Gaunitip_exped, r.Gaunitip_presen, r.Gaunitip_pr, r.N_lin_dto,
                r.Ggdtotip_cod, r.I_cosmedio_fijo_sn, r.Cfivatip_cod, r.Mostrar_sn, r.Origen_lin, r.Ggestcampa_cod, r.Gatariftip_pultcom_act,
                r.Pj_margen, r.Origen_precio, r.Pj_margen_aut, r.I_impu, r.Info_contraparte, r.Gatariftip_cod, r.I_brutogrp, r.I_netogrp,
                r.Cfivazon_cod, r.N_lin_dto_temp, r.Etiq_impr_sn, r.Sattip_cod, r.N_contrato, r.N_sec_cont, r.Sat_prped_sn))
            .ToArray();
    }
}
