using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Cuerpo de la confirmación de un pedido de venta: los parámetros de IPedidosVentaConfirma tras el pedido de la ruta.
/// </summary>
public record ConfirmacionDePedidoVenta(string Ggpedtip_cod, int N_pedido, IPedidosVentaConfirma.PedidoAlbaran Albaran, DateTime? F_albaran,
    string? Su_ref_alb, IPedidosVentaConfirma.PedidoLinea[] Lineas);
