/*
 * Returns one sales invoice, identified by group, company, invoice type and number. Existence is
 * checked first, so an unknown key raises NoEncontradoException; then Dame reads the record and
 * its thirty-five fields are copied into the interface's FacturaVenta record.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.FacturasVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.FacturasVenta;

/// <summary>
/// Ficha de una factura de venta.
/// </summary>
public class FacturasVentaDameFicha : IFacturasVentaDameFicha
{
    private readonly IRepositorioDeFacturasVenta m_repositorio;

    public FacturasVentaDameFicha(IRepositorioDeFacturasVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IFacturasVentaDameFicha.FacturaVenta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, int p_n_factura)
    {
        // The error text names only the invoice type and number, not the group or company that
        // were also part of the lookup.
        if (!m_repositorio.Existe(p_empgrupo_cod, p_emp_cod, p_factutipo_cod, p_n_factura))
            throw new NoEncontradoException($"No existe la factura de venta {p_factutipo_cod} {p_n_factura}.");
        var l_registro = m_repositorio.Dame(p_empgrupo_cod, p_emp_cod, p_factutipo_cod, p_n_factura);
        // The constructor is positional: fields of the same type, such as the amount pairs,
        // compile in any order, so a swap here would pass silently.
        return new IFacturasVentaDameFicha.FacturaVenta(
            l_registro.Factutipo_cod, l_registro.N_factura, l_registro.N_fachasta, l_registro.F_factura, l_registro.Cfivaclase_cod,
            l_registro.I_monemp, l_registro.Monedas_cod, l_registro.I_monext, l_registro.S_factura, l_registro.Cfejerc_cod, l_registro.Cfatodiari_cod,
            l_registro.Cfatocab_refer, l_registro.Cfatolin_linea, l_registro.Cfcta_cod, l_registro.Rsocial_cod, l_registro.Fpago_cod,
            l_registro.Ggclipr_cod, l_registro.Ggclipr_cen, l_registro.Gvagente_cod, l_registro.I_pdtmonemp, l_registro.I_pdtmonext,
            l_registro.Impreso_sn, l_registro.Histor_sn, l_registro.Rsoccondi_cod, l_registro.Obser, l_registro.Rsocdir_fac,
            l_registro.Ggestcampa_cod, l_registro.Ggfacagrup_cod, l_registro.Contabilizada, l_registro.I_pdtmongrp, l_registro.I_mongrp,
            l_registro.F_aut_conta, l_registro.F_sii, l_registro.Ejercicio_sii, l_registro.Periodo_sii);
    }
}
