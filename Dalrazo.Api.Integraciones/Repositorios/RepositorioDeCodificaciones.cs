/*
 * Reads coding definitions from the codificaciones table, either by code or as a filtered, ordered
 * page; the table has no company scope, so no group code is involved. Existe fetches the full row
 * and tests it for null.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeCodificaciones;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Codificaciones, en la tabla codificaciones.
/// </summary>
public class RepositorioDeCodificaciones : IRepositorioDeCodificaciones
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeCodificaciones(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool Existe(string p_cod) => DameFicha(p_cod) != null;

    public Codificaciones DameFicha(string p_cod) => m_fuente.Dame<Codificaciones>("codificaciones", new { cod = p_cod })!;

    public IEnumerable<Codificaciones> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // The scope object is null here, so only p_condicion restricts the rows.
        return m_fuente.DameLista<Codificaciones>("codificaciones", null, p_condicion, p_orden, p_pagina, p_elementos);
    }
}
