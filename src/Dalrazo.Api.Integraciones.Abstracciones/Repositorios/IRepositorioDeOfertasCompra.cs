namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Repositorio de ofertas de compra: los miembros y registros del de ofertas de venta, sobre las ofertas de compra.
/// </summary>
public interface IRepositorioDeOfertasCompra : IRepositorioDeOfertasVenta
{
}
