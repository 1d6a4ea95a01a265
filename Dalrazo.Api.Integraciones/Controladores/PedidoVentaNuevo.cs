using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Cuerpo del alta de un pedido de venta: los parámetros de IPedidosVentaCrea tras la empresa.
/// </summary>
public record PedidoVentaNuevo(string Ggpedtip_cod, int Ggclipr_cod, DateTime? F_pedido, string Ggestado_cod, string Ggmenvio_cod,
    IPedidosVentaCrea.PedidoPortPag Portpag, string? Atte, string? Su_ref_ped, string? Rsocdir_env, string? Rsocdir_fac, IPedidosVentaCrea.PedidoLinea[] Lineas);
