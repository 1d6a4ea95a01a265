/*
 * Reads hour, work and shift types, each from its own table, either singly by code or as a
 * filtered, ordered and paged list, through the data source's Dame and DameLista helpers. The
 * single reads key on cod only, with no group or company code.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeTipos;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Tipos de hora, de trabajo y de turno, en las tablas tipos_hora, tipos_trabajo y tipos_turno.
/// </summary>
public class RepositorioDeTipos : IRepositorioDeTipos
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeTipos(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public TipoHora DameTipoHora(string p_gphoratip_cod) => m_fuente.Dame<TipoHora>("tipos_hora", new { cod = p_gphoratip_cod })!;

    /// <summary>
    /// With no page and no page size, the list asks for page 1 with int.MaxValue elements, a single
    /// page holding every matching row. No key object is passed.
    /// </summary>
    public IEnumerable<TipoHora> DameListaTiposHora(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<TipoHora>("tipos_hora", null, p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public TipoTrabajo DameTipoTrabajo(string p_gptrabtip_cod) => m_fuente.Dame<TipoTrabajo>("tipos_trabajo", new { cod = p_gptrabtip_cod })!;

    /// <summary>
    /// Same paging defaults as the hour types list.
    /// </summary>
    public IEnumerable<TipoTrabajo> DameListaTiposTrabajo(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<TipoTrabajo>("tipos_trabajo", null, p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public TipoTurno DameTipoTurno(string p_gpturnotip_cod) => m_fuente.Dame<TipoTurno>("tipos_turno", new { cod = p_gpturnotip_cod })!;

    /// <summary>
    /// Same paging defaults as the hour types list.
    /// </summary>
    public IEnumerable<TipoTurno> DameListaTiposTurno(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<TipoTurno>("tipos_turno", null, p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }
}
