/*
 * Reads article classification types from the tipos_classificacion table, which is not scoped by
 * company group, through the Dame and DameLista helpers.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeTiposClasificacion;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Tipos de clasificación de artículo, en la tabla tipos_clasificacion.
/// </summary>
public class RepositorioDeTiposClasificacion : IRepositorioDeTiposClasificacion
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeTiposClasificacion(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public TipoClasificacion Dame(string p_cod) => m_fuente.Dame<TipoClasificacion>("tipos_clasificacion", new { cod = p_cod })!;

    public IEnumerable<TipoClasificacion> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // No fixed key columns are passed, so only p_condicion limits the rows. Page and size
        // reach DameLista unchanged.
        return m_fuente.DameLista<TipoClasificacion>("tipos_clasificacion", null, p_condicion, p_orden, p_pagina, p_elementos);
    }
}
