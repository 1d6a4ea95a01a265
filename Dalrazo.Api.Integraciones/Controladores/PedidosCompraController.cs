/*
 * Read-only routes for a company's purchase orders and their lines, under the class prefix that
 * holds the group and company codes. Orders are keyed by order type and number, and lines by line
 * number within an order. Each action hands those keys, with optional filter, order and paging, to
 * its use case.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosCompra;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de pedidos de compra y sus líneas.
/// </summary>
[ApiController]
[Route("{p_empgrupo_cod}/{p_emp_cod}/pedidos-compra")]
public class PedidosCompraController : ControllerBase
{
    /// <summary>
    /// The bare prefix returns the purchase order list. The ! on filtros and orden silences only
    /// compile-time checks, so null still flows through when they are absent.
    /// </summary>
    [HttpGet]
    public IPedidosCompraDameLista.PedidoCompra[] DameLista(IPedidosCompraDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_ggpedtip_cod}/{p_n_pedido}")]
    public IPedidosCompraDameFicha.PedidoCompra DameFicha(IPedidosCompraDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido);

    [HttpGet("{p_ggpedtip_cod}/{p_n_pedido}/lineas")]
    public ILineasPedidoCompraDameLista.LineaPedidoCompra[] DameListaLineas(ILineasPedidoCompraDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggpedtip_cod, int p_n_pedido, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// The line is looked up with the order's type and number plus p_n_lin, all bound from the
    /// path. Numeric segments that fail to parse are rejected with 400 before the use case runs.
    /// </summary>
    [HttpGet("{p_ggpedtip_cod}/{p_n_pedido}/lineas/{p_n_lin}")]
    public ILineasPedidoCompraDameFicha.LineaPedidoCompra DameFichaLinea(ILineasPedidoCompraDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggpedtip_cod, int p_n_pedido, int p_n_lin)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_n_lin);
}
