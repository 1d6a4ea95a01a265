/*
 * Lists the lines of one sales invoice, which are the delivery-note lines it bills, with optional
 * filters, order and paging; each row is mapped to the same forty-three fields as the single-line
 * lookup and returned as an array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.FacturasVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.FacturasVenta;

/// <summary>
/// Lista de líneas de una factura de venta: las de los albaranes que factura.
/// </summary>
public class LineasFacturaVentaDameLista : ILineasFacturaVentaDameLista
{
    private readonly IRepositorioDeFacturasVenta m_repositorio;

    public LineasFacturaVentaDameLista(IRepositorioDeFacturasVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ILineasFacturaVentaDameLista.LineaFacturaVenta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, int p_n_factura, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // A null page and size become 1 and int.MaxValue, so one call without paging returns every
        // line. The invoice is not checked first, so nothing here raises NoEncontradoException.
        return m_repositorio.DameListaLineas(p_empgrupo_cod, p_emp_cod, p_factutipo_cod, p_n_factura, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ILineasFacturaVentaDameLista.LineaFacturaVenta(
                r.Ggalbtip_cod, r.N_albaran, r.N_lin, r.Ggclipr_cod, r.Ggclipr_fac, r.Rsocial_condi, r.Rsocial_direnv, r.Rsocdirenv_cod, r.Cif_fob,
                r.F_albaran, r.I_linext, r.I_albext, r.Monedas_cod, r.I_paridad, r.Parifija_sn, r.Facturas_cfivalibro, r.Facturas_factutipo,
                r.N_factura, r.Hist_sn, r.Gaart_cod, r.Gaalmnom_cod, r.Descrip, r.C_uni1, r.Gaunitip_uni1, r.C_uni2, r.Gaunitip_uni2, r.C_unipr,
                r.Gaunitip_pr, r.Pr_precio, r.I_brutoemp, r.I_netoext, r.I_netoemp, r.I_cosmedio, r.I_cosmedio_fijo_sn, r.Devol_val_vcm, r.I_comi,
                r.I_portes, r.I_financ, r.I_dtorecgrl, r.Ggestcampa_cod, r.Ggpedtip_cod, r.N_pedido, r.N_lin_ped))
            .ToArray();
    }
}
