/*
 * Reads unit-type equivalences through the ConsultaDeLista helpers, each keyed by an ordered pair
 * of unit-type codes.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeEquivalencias;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Equivalencias entre tipos de unidad, en la tabla equivalencias.
/// </summary>
public class RepositorioDeEquivalencias : IRepositorioDeEquivalencias
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeEquivalencias(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool Existe(string p_gaunitip_cod_1, string p_gaunitip_cod_2) => DameFicha(p_gaunitip_cod_1, p_gaunitip_cod_2) != null;

    /// <summary>
    /// Lists the whole table, filtered, ordered and paged as asked.
    /// </summary>
    public IEnumerable<Equivalencia> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Equivalencia>("equivalencias", null, p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// The pair is matched column by column, so (A, B) does not find a row stored as (B, A).
    /// </summary>
    public Equivalencia DameFicha(string p_gaunitip_cod_1, string p_gaunitip_cod_2)
    {
        return m_fuente.Dame<Equivalencia>("equivalencias", new { gaunitip_cod_1 = p_gaunitip_cod_1, gaunitip_cod_2 = p_gaunitip_cod_2 })!;
    }
}
