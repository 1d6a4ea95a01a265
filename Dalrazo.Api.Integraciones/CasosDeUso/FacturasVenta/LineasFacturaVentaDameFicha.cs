/*
 * Returns one line of a sales invoice, where the line is a delivery-note line the invoice bills,
 * keyed by the invoice key plus delivery-note type, number and line number. DameLinea does the
 * lookup in one call and a null result becomes NoEncontradoException; otherwise forty-three fields
 * are copied into the interface's record.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.FacturasVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.FacturasVenta;

/// <summary>
/// Ficha de una línea de una factura de venta: la línea de albarán que factura.
/// </summary>
public class LineasFacturaVentaDameFicha : ILineasFacturaVentaDameFicha
{
    private readonly IRepositorioDeFacturasVenta m_repositorio;

    public LineasFacturaVentaDameFicha(IRepositorioDeFacturasVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ILineasFacturaVentaDameFicha.LineaFacturaVenta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, int p_n_factura, string p_ggalbtip_cod, int p_n_albaran, int p_n_lin)
    {
        // The single message covers any null from DameLinea, and states it as the invoice not
        // billing that line of the delivery note.
        var l_registro = m_repositorio.DameLinea(p_empgrupo_cod, p_emp_cod, p_factutipo_cod, p_n_factura, p_ggalbtip_cod, p_n_albaran, p_n_lin)
            ?? throw new NoEncontradoException($"La factura de venta {p_factutipo_cod} {p_n_factura} no factura la línea {p_n_lin} del albarán {p_ggalbtip_cod} {p_n_albaran}.");
        // The arguments are positional: their order must match the record's parameters, and
        // neighbouring fields of equal type, such as the unit and unit-type pairs, would still
        // compile if swapped.
        return new ILineasFacturaVentaDameFicha.LineaFacturaVenta(
            l_registro.Ggalbtip_cod, l_registro.N_albaran, l_registro.N_lin, l_registro.Ggclipr_cod, l_registro.Ggclipr_fac, l_registro.Rsocial_condi,
            l_registro.Rsocial_direnv, l_registro.Rsocdirenv_cod, l_registro.Cif_fob, l_registro.F_albaran, l_registro.I_linext, l_registro.I_albext,
            l_registro.Monedas_cod, l_registro.I_paridad, l_registro.Parifija_sn, l_registro.Facturas_cfivalibro, l_registro.Facturas_factutipo,
            l_registro.N_factura, l_registro.Hist_sn, l_registro.Gaart_cod, l_registro.Gaalmnom_cod, l_registro.Descrip, l_registro.C_uni1,
            l_registro.Gaunitip_uni1, l_registro.C_uni2, l_registro.Gaunitip_uni2, l_registro.C_unipr, l_registro.Gaunitip_pr, l_registro.Pr_precio,
            l_registro.I_brutoemp, l_registro.I_netoext, l_registro.I_netoemp, l_registro.I_cosmedio, l_registro.I_cosmedio_fijo_sn,
            l_registro.Devol_val_vcm, l_registro.I_comi, l_registro.I_portes, l_registro.I_financ, l_registro.I_dtorecgrl, l_registro.Ggestcampa_cod,
            l_registro.Ggpedtip_cod, l_registro.N_pedido, l_registro.N_lin_ped);
    }
}
