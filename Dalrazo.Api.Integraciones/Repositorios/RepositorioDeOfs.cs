/*
 * Reads manufacturing order types, orders and order phases through a shared NpgsqlDataSource,
 * scoped by group and company codes. An order is keyed by its type code and number, and a phase
 * adds its phase number to that key. Each method passes a table name and an anonymous object of
 * key columns to the Dame or DameLista helpers. Existence checks reuse the single-row fetch.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeOfs;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Tipos de OF, órdenes de fabricación y sus fases, en las tablas tipos_of, ofs y ofs_fases.
/// </summary>
public class RepositorioDeOfs : IRepositorioDeOfs
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeOfs(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public TipoOf DameTipoOf(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod)
    {
        // The type is found by its own cod column. Orders store the same value as gpoftip_cod.
        return m_fuente.Dame<TipoOf>("tipos_of", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, cod = p_gpoftip_cod })!;
    }

    public IEnumerable<TipoOf> DameListaTiposOf(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<TipoOf>("tipos_of", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod },
            p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public bool ExisteOf(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden)
    {
        // A full fetch of the order tested against null, so a missing order depends on Dame
        // returning null. The null-forgiving operator in DameOrdenFabricacion does not change
        // that.
        return DameOrdenFabricacion(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden) != null;
    }

    public OrdenFabricacion DameOrdenFabricacion(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden)
    {
        return m_fuente.Dame<OrdenFabricacion>("ofs",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, gpoftip_cod = p_gpoftip_cod, n_orden = p_n_orden })!;
    }

    public IEnumerable<OrdenFabricacion> DameListaOrdenesFabricacion(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion,
        Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // The filter is only group and company, so orders of every type are mixed together. Any
        // narrowing by type must come through p_condicion. Null page and size become 1 and
        // int.MaxValue.
        return m_fuente.DameLista<OrdenFabricacion>("ofs", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod },
            p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public Fase DameFase(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden, int p_n_fase)
    {
        // All five columns are needed: the phase number alone repeats across orders and types.
        return m_fuente.Dame<Fase>("ofs_fases", new
        {
            empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, gpoftip_cod = p_gpoftip_cod, n_orden = p_n_orden, n_fase = p_n_fase
        })!;
    }

    public IEnumerable<Fase> DameListaFases(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden,
        Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<Fase>("ofs_fases",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, gpoftip_cod = p_gpoftip_cod, n_orden = p_n_orden },
            p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }
}
