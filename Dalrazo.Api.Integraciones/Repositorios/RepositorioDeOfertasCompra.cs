using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Npgsql;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Ofertas de compra: el repositorio de ofertas de venta sobre las tablas ofertas_compra, ofertas_compra_revisiones,
/// ofertas_compra_capitulos, ofertas_compra_lineas y ofertas_compra_tipos.
/// </summary>
public class RepositorioDeOfertasCompra : RepositorioDeOfertasVenta, IRepositorioDeOfertasCompra
{
    public RepositorioDeOfertasCompra(NpgsqlDataSource p_fuente) : base(p_fuente, "ofertas_compra")
    {
    }
}
