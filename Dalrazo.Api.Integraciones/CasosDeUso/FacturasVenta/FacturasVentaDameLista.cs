/*
 * Lists the sales invoices of one company in one group, with optional filters, order and paging,
 * mapping each repository row to the same thirty-five invoice fields that the single-invoice
 * lookup returns.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.FacturasVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.FacturasVenta;

/// <summary>
/// Lista de facturas de venta de una empresa.
/// </summary>
public class FacturasVentaDameLista : IFacturasVentaDameLista
{
    private readonly IRepositorioDeFacturasVenta m_repositorio;

    public FacturasVentaDameLista(IRepositorioDeFacturasVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IFacturasVentaDameLista.FacturaVenta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // Paging falls back to page 1 and int.MaxValue elements; a null filter or order passes
        // through, since ! only affects compiler warnings. Unlike the single-invoice lookup,
        // nothing here raises NoEncontradoException.
        return m_repositorio.DameLista(p_empgrupo_cod, p_emp_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IFacturasVentaDameLista.FacturaVenta(
                r.Factutipo_cod, r.N_factura, r.N_fachasta, r.F_factura, r.Cfivaclase_cod, r.I_monemp, r.Monedas_cod, r.I_monext, r.S_factura,
                r.Cfejerc_cod, r.Cfatodiari_cod, r.Cfatocab_refer, r.Cfatolin_linea, r.Cfcta_cod, r.Rsocial_cod, r.Fpago_cod, r.Ggclipr_cod,
                r.Ggclipr_cen, r.Gvagente_cod, r.I_pdtmonemp, r.I_pdtmonext, r.Impreso_sn, r.Histor_sn, r.Rsoccondi_cod, r.Obser, r.Rsocdir_fac,
                r.Ggestcampa_cod, r.Ggfacagrup_cod, r.Contabilizada, r.I_pdtmongrp, r.I_mongrp, r.F_aut_conta, r.F_sii, r.Ejercicio_sii, r.Periodo_sii))
            .ToArray();
    }
}
