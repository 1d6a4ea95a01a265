/*
 * Reads sales invoices from facturas_venta and their lines from facturas_venta_lineas through the
 * ConsultaDeLista helpers, always by group and company. An invoice is keyed by group, company,
 * invoice type and number. A line is further keyed by the delivery-note type, note number and line
 * number it comes from. Lookups yield null when nothing matches, which Existe tests.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeFacturasVenta;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Facturas de venta, en la tabla facturas_venta; sus líneas son las de los albaranes que facturan (vista facturas_venta_lineas).
/// </summary>
public class RepositorioDeFacturasVenta : IRepositorioDeFacturasVenta
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeFacturasVenta(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, int p_n_factura)
        => Dame(p_empgrupo_cod, p_emp_cod, p_factutipo_cod, p_n_factura) != null;

    public FacturaVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, int p_n_factura)
    {
        return m_fuente.Dame<FacturaVenta>("facturas_venta", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, factutipo_cod = p_factutipo_cod, n_factura = p_n_factura })!;
    }

    /// <summary>
    /// Lists the invoices of one company in one group; filter and order fields must be parameters
    /// of FacturaVenta.
    /// </summary>
    public IEnumerable<FacturaVenta> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<FacturaVenta>("facturas_venta", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// In the lines source the invoice type sits in column facturas_factutipo, not factutipo_cod as
    /// in the header table. The line number is bound as text.
    /// </summary>
    public LineaFacturaVenta DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, int p_n_factura, string p_ggalbtip_cod, int p_n_albaran, int p_n_lin)
    {
        return m_fuente.Dame<LineaFacturaVenta>("facturas_venta_lineas", new
        {
            empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, facturas_factutipo = p_factutipo_cod, n_factura = p_n_factura, ggalbtip_cod = p_ggalbtip_cod,
            n_albaran = p_n_albaran, n_lin = p_n_lin.ToString()
        })!;
    }

    /// <summary>
    /// Lists every line of one invoice, whatever note it came from, with the usual filter, order
    /// and paging.
    /// </summary>
    public IEnumerable<LineaFacturaVenta> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, int p_n_factura, Condicion p_condicion,
        Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<LineaFacturaVenta>("facturas_venta_lineas",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, facturas_factutipo = p_factutipo_cod, n_factura = p_n_factura }, p_condicion, p_orden, p_pagina, p_elementos);
    }
}
