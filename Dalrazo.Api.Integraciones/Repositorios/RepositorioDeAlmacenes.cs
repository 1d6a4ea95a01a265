/*
 * Reads warehouses and their locations through the ConsultaDeLista helpers, every query limited to
 * one group. Warehouses are keyed by group and code, and locations are listed per warehouse. Dame
 * yields null when no warehouse matches, which Existe tests.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeAlmacenes;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Almacenes y sus ubicaciones, en las tablas almacenes y ubicaciones.
/// </summary>
public class RepositorioDeAlmacenes : IRepositorioDeAlmacenes
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeAlmacenes(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool Existe(string p_empgrupo_cod, string p_gaalmnom_cod) => Dame(p_empgrupo_cod, p_gaalmnom_cod) != null;

    public Almacen Dame(string p_empgrupo_cod, string p_gaalmnom_cod)
    {
        return m_fuente.Dame<Almacen>("almacenes", new { empgrupo_cod = p_empgrupo_cod, cod = p_gaalmnom_cod })!;
    }

    public IEnumerable<Almacen> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Almacen>("almacenes", new { empgrupo_cod = p_empgrupo_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Lists the locations of one warehouse; filter and order fields must be parameters of
    /// Ubicacion.
    /// </summary>
    public IEnumerable<Ubicacion> DameListaUbicaciones(string p_empgrupo_cod, string p_gaalmnom_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Ubicacion>("ubicaciones", new { empgrupo_cod = p_empgrupo_cod, gaalmnom_cod = p_gaalmnom_cod },
            p_condicion, p_orden, p_pagina, p_elementos);
    }
}
