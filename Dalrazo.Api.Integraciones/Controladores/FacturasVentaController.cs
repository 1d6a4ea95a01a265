/*
 * Read-only routes for one company's sales invoices, under the class route prefix that supplies
 * p_empgrupo_cod and p_emp_cod, so every action template is relative to it. A single invoice is
 * keyed by invoice type and number, and its lines are listed beneath that key.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.FacturasVenta;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de facturas de venta y sus líneas, que son las líneas de albarán que facturan.
/// </summary>
[ApiController]
[Route("{p_empgrupo_cod}/{p_emp_cod}/facturas-venta")]
public class FacturasVentaController : ControllerBase
{
    /// <summary>
    /// The empty [HttpGet] serves the bare prefix, returning the invoice list for the group and
    /// company in the path.
    /// </summary>
    [HttpGet]
    public IFacturasVentaDameLista.FacturaVenta[] DameLista(IFacturasVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_factutipo_cod}/{p_n_factura}")]
    public IFacturasVentaDameFicha.FacturaVenta DameFicha(IFacturasVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod,
        int p_n_factura)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_factutipo_cod, p_n_factura);

    [HttpGet("{p_factutipo_cod}/{p_n_factura}/lineas")]
    public ILineasFacturaVentaDameLista.LineaFacturaVenta[] DameListaLineas(ILineasFacturaVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_factutipo_cod, int p_n_factura, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_factutipo_cod, p_n_factura, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// An invoice line is addressed by the delivery note line it invoices, that is, albarán type,
    /// albarán number and line number, in addition to the invoice type and number. All five keys,
    /// plus group and company, are forwarded as they arrive.
    /// </summary>
    [HttpGet("{p_factutipo_cod}/{p_n_factura}/lineas/{p_ggalbtip_cod}/{p_n_albaran}/{p_n_lin}")]
    public ILineasFacturaVentaDameFicha.LineaFacturaVenta DameFichaLinea(ILineasFacturaVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_factutipo_cod, int p_n_factura, string p_ggalbtip_cod, int p_n_albaran, int p_n_lin)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_factutipo_cod, p_n_factura, p_ggalbtip_cod, p_n_albaran, p_n_lin);
}
