/*
 * Routes for a company's sales orders: reading orders and their lines, creating an order together
 * with its lines, and confirming an existing one. Reads return use case results directly. Creation
 * answers 201 with the use case's result, and confirmation answers 204 with no body.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de pedidos de venta y sus líneas, su alta y su confirmación.
/// </summary>
[ApiController]
[Route("{p_empgrupo_cod}/{p_emp_cod}/pedidos-venta")]
public class PedidosVentaController : ControllerBase
{
    /// <summary>
    /// Here filtros and orden are passed without !, which at run time behaves the same as the
    /// sibling actions that use it.
    /// </summary>
    [HttpGet]
    public IPedidosVentaDameLista.PedidoVenta[] DameLista(IPedidosVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_ggpedtip_cod}/{p_n_pedido}")]
    public IPedidosVentaDameFicha.PedidoVenta DameFicha(IPedidosVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido);

    [HttpGet("{p_ggpedtip_cod}/{p_n_pedido}/lineas")]
    public ILineasPedidoVentaDameLista.LineaPedidoVenta[] DameListaLineas(ILineasPedidoVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggpedtip_cod, int p_n_pedido, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_ggpedtip_cod}/{p_n_pedido}/lineas/{p_n_lin}")]
    public ILineasPedidoVentaDameFicha.LineaPedidoVenta DameFichaLinea(ILineasPedidoVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggpedtip_cod, int p_n_pedido, int p_n_lin)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_n_lin);

    /// <summary>
    /// The PedidoVentaNuevo body is spread into individual arguments, including its Lineas
    /// collection. The ! on the optional text fields only quiets nullability warnings, so absent
    /// values still arrive as null.
    /// </summary>
    [HttpPost]
    public ObjectResult Crea(IPedidosVentaCrea p_caso, string p_empgrupo_cod, string p_emp_cod, PedidoVentaNuevo p_pedido)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_pedido.Ggpedtip_cod, p_pedido.Ggclipr_cod, p_pedido.F_pedido, p_pedido.Ggestado_cod,
            p_pedido.Ggmenvio_cod, p_pedido.Portpag, p_pedido.Atte!, p_pedido.Su_ref_ped!, p_pedido.Rsocdir_env!, p_pedido.Rsocdir_fac!, p_pedido.Lineas));

    /// <summary>
    /// The order being confirmed comes from the path, while the body supplies its own Ggpedtip_cod
    /// and N_pedido along with albarán data and lines. Both pairs reach the use case, which decides
    /// how they relate.
    /// </summary>
    [HttpPost("{p_ggpedtip_cod}/{p_n_pedido}/confirma")]
    public NoContentResult Confirma(IPedidosVentaConfirma p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido,
        ConfirmacionDePedidoVenta p_confirmacion)
    {
        p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_confirmacion.Ggpedtip_cod, p_confirmacion.N_pedido, p_confirmacion.Albaran,
            p_confirmacion.F_albaran, p_confirmacion.Su_ref_alb!, p_confirmacion.Lineas);
        return NoContent();
    }
}
