/*
 * Returns one unit type by code, as code, description and Redondeo, after first asking the
 * repository whether it exists.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposUnidad;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposUnidad;

/// <summary>
/// Ficha de un tipo de unidad.
/// </summary>
public class TipoUnidadDameFicha : ITipoUnidadDameFicha
{
    private readonly IRepositorioDeTiposUnidad m_repositorio;

    public TipoUnidadDameFicha(IRepositorioDeTiposUnidad p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITipoUnidadDameFicha.TipoUnidad Ejecuta(string p_cod)
    {
        // Unlike the other single-record lookups here, existence is a separate call, and an
        // unknown code raises NoEncontradoException.
        if (!m_repositorio.Existe(p_cod))
            throw new NoEncontradoException($"No existe el tipo de unidad '{p_cod}'.");
        // Reached only after Existe returned true for the same code.
        var l_registro = m_repositorio.DameFicha(p_cod);
        return new ITipoUnidadDameFicha.TipoUnidad(l_registro.Cod, l_registro.Descrip, l_registro.Redondeo);
    }
}
