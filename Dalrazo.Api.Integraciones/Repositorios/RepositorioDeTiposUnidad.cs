/*
 * Reads unit types from tipos_unidad, which is not scoped by company group; a unit type is keyed
 * only by its code, and existence reuses the single fetch.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeTiposUnidad;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Tipos de unidad, en la tabla tipos_unidad.
/// </summary>
public class RepositorioDeTiposUnidad : IRepositorioDeTiposUnidad
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeTiposUnidad(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    /// <summary>
    /// True when DameFicha returns a non-null row. The null-forgiving operator there only silences
    /// the compiler and does not stop a null result.
    /// </summary>
    public bool Existe(string p_cod) => DameFicha(p_cod) != null;

    public TipoUnidad DameFicha(string p_cod) => m_fuente.Dame<TipoUnidad>("tipos_unidad", new { cod = p_cod })!;

    public IEnumerable<TipoUnidad> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<TipoUnidad>("tipos_unidad", null, p_condicion, p_orden, p_pagina, p_elementos);
    }
}
