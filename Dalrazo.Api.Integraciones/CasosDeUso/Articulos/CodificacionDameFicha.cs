/*
 * Returns the code record of an article for a code type, read from the article repository, and
 * raises NoEncontradoException when the repository yields null.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Articulos;

/// <summary>
/// Ficha de una codificación de un artículo.
/// </summary>
public class CodificacionDameFicha : ICodificacionDameFicha
{
    private readonly IRepositorioDeArticulos m_repositorio;

    public CodificacionDameFicha(IRepositorioDeArticulos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICodificacionDameFicha.CodiAlternativa Ejecuta(string p_empgrupo_cod, string p_gaart_cod, string p_gacodtip_cod)
    {
        // The ?? throw runs only on a null record, so callers never receive a null response.
        var l_registro = m_repositorio.DameFichaCodificacion(p_empgrupo_cod, p_gaart_cod, p_gacodtip_cod)
                         ?? throw new NoEncontradoException($"El artículo '{p_gaart_cod}' no tiene la codificación '{p_gacodtip_cod}'.");
        // The response carries just three values of the record: the code type, the code and the
        // price unit type.
        return new ICodificacionDameFicha.CodiAlternativa(l_registro.gacodtip_cod, l_registro.cod, l_registro.gaunitip_pr);
    }
}
