/*
 * Returns a page of the lines of one sales delivery note. The note key (company group, company,
 * type and number), together with the optional filter, order and paging, goes to DameListaLineas.
 * Each row is projected into ILineasAlbaranVentaDameLista.LineaAlbaranVenta, and the projection is
 * materialised as an array before returning. No existence check on the note is made, so for an
 * unknown note the caller gets whatever the repository returns.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.AlbaranesVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.AlbaranesVenta;

/// <summary>
/// Lista de líneas de un albarán de venta.
/// </summary>
public class LineasAlbaranVentaDameLista : ILineasAlbaranVentaDameLista
{
    private readonly IRepositorioDeAlbaranesVenta m_repositorio;

    public LineasAlbaranVentaDameLista(IRepositorioDeAlbaranesVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ILineasAlbaranVentaDameLista.LineaAlbaranVenta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // A null filter or order passes through as null, since the ! only quiets the compiler. A
        // missing page or size defaults to 1 or int.MaxValue, so a call without paging asks for
        // everything on page one.
        return m_repositorio.DameListaLineas(p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ILineasAlbaranVentaDameLista.LineaAlbaranVenta(
                r.Ggalbtip_cod, r.N_albaran, r.N_lin, r.Empgrupo_opc, r.Emp_opc, r.Gaart_cod, r.Descrip, r.Gaalmnom_cod, r.C_uni1, r.C_uni2,
                r.Pr_precio, r.I_cosmedio, r.I_netoext, r.I_netoemp, r.I_brutoemp, r.I_comi, r.I_portes, r.I_financ, r.I_dtorecgrl, r.Cfcta_cod,
                r.Cfcctip_cod, r.Cfccosto_cod, r.Gamovi_n_mov, r.Tip_vc_opc, r.Ggpedtip_opc, r.Ggpedlin_n_ped, r.Ggpedlin_n_lin, r.Hist_sn, r.Obser,
                r.Devol_val_vcm, r.Ggaval_cod, r.I_gastoexp, r.C_unipr, r.C_real1, r.Gaunitip_uni1, r.Gaunitip_uni2, r.Gaunitip_exped,
                r.Gaunitip_presen, r.Gaunitip_pr, r.I_cosmedio_fijo_sn, r.N_lin_dto, r.Ggdtotip_cod, r.Cfivatip_cod, r.C_recup1, r.C_recup2,
                r.Control_recep_sn, r.Mostrar_sn, r.Origen_lin, r.Ggestcampa_cod, r.I_gastogral, r.I_gastoaranc, r.Gglptip_cod, r.N_lp, r.N_lin_lp,
                r.Gatariftip_pultcom_act, r.Pj_margen, r.Origen_precio, r.Pj_margen_aut, r.I_impu, r.Gatariftip_cod, r.I_brutogrp, r.I_netogrp,
                r.Cfivazon_cod, r.I_impu_pmed))
            .ToArray();
    }
}
