/*
 * Reads articles, their classifications, codificaciones and client prices. Lookups and lists go
 * through the ConsultaDeLista helpers, keyed by group and article code. The client price uses its
 * own query, which picks the applicable row by date and quantity.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Dapper;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeArticulos;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Artículos, sus clasificaciones, codificaciones y precios por cliente, en las tablas articulos, articulos_clasificaciones, articulos_codificaciones y precios_cliente.
/// </summary>
public class RepositorioDeArticulos : IRepositorioDeArticulos
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeArticulos(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool Existe(string p_empgrupo_cod, string p_gaart_cod) => Dame(p_empgrupo_cod, p_gaart_cod) != null;

    public Articulo Dame(string p_empgrupo_cod, string p_cod)
    {
        return m_fuente.Dame<Articulo>("articulos", new { empgrupo_cod = p_empgrupo_cod, cod = p_cod })!;
    }

    public IEnumerable<Articulo> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Articulo>("articulos", new { empgrupo_cod = p_empgrupo_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Lists the classifications of one article, narrowed by group and article code.
    /// </summary>
    public IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Clasificacion>("articulos_clasificaciones", new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod },
            p_condicion, p_orden, p_pagina, p_elementos);
    }

    public IEnumerable<Codificaciones> DameListaCodificaciones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Codificaciones>("articulos_codificaciones", new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod },
            p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Returns one codificación of an article by its type, or null when there is none.
    /// </summary>
    public Codificaciones DameFichaCodificacion(string p_empgrupo_cod, string p_gaart_cod, string p_gacodtip_cod)
    {
        return m_fuente.Dame<Codificaciones>("articulos_codificaciones",
            new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod, gacodtip_cod = p_gacodtip_cod })!;
    }

    /// <summary>
    /// Picks the price valid on p_fecha, meaning from f_desde up to f_hasta, open-ended when
    /// f_hasta is null. Among those rows it takes the one with the largest minimum quantity not
    /// above p_cantidad: with minimums 0, 10 and 50 and a quantity of 25, the row for 10 wins.
    /// Returns null when no row applies.
    /// </summary>
    public decimal? DamePrecioCliente(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int p_ggclipr_cod, DateTime p_fecha, decimal p_cantidad)
    {
        using var l_conexion = m_fuente.OpenConnection();
        return l_conexion.QueryFirstOrDefault<decimal?>(
            "select precio from precios_cliente " +
            "where empgrupo_cod = @p_empgrupo_cod and emp_cod = @p_emp_cod and gaart_cod = @p_gaart_cod and ggclipr_cod = @p_ggclipr_cod " +
            "and f_desde <= @p_fecha and (f_hasta is null or f_hasta >= @p_fecha) and c_minima <= @p_cantidad " +
            "order by c_minima desc limit 1",
            new { p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_ggclipr_cod, p_fecha, p_cantidad });
    }
}
