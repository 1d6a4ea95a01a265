using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Articulos;

/// <summary>
/// Precio de un artículo para un cliente, vigente hoy, en el tramo de cantidad que corresponde a la pedida.
/// </summary>
public class ArticulosDamePrecioClienteHoyParaCantidad : IArticulosDamePrecioClienteHoyParaCantidad
{
    private readonly IRepositorioDeArticulos m_repositorio;

    public ArticulosDamePrecioClienteHoyParaCantidad(IRepositorioDeArticulos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IArticulosDamePrecioClienteHoyParaCantidad.ArticulosDamePrecioClienteHoyParaCantidadRespuestaOk Ejecuta(
        string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int p_ggclipr_cod, decimal p_cantidad)
    {
        var l_importe = m_repositorio.DamePrecioCliente(p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_ggclipr_cod, DateTime.Today, p_cantidad);
        return new IArticulosDamePrecioClienteHoyParaCantidad.ArticulosDamePrecioClienteHoyParaCantidadRespuestaOk(l_importe);
    }
}
