/*
 * Reads sections, their machine groups and the machines in each group through a shared
 * NpgsqlDataSource. Each level is keyed by group and company codes plus the codes of its parents.
 * Each method passes a table name and an anonymous object of those key columns to the Dame or
 * DameLista helpers. The two Existe methods each look up the parent row of the list that sits one
 * level below them.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeMaquinas;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Secciones, sus grupos de máquinas y las máquinas de estos, en las tablas secciones, grupos_maquinas y maquinas.
/// </summary>
public class RepositorioDeMaquinas : IRepositorioDeMaquinas
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeMaquinas(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool ExisteGrupoMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod)
    {
        // This queries secciones by the section code, not grupos_maquinas, so it tells an unknown
        // section apart from a section that has no machine groups.
        return m_fuente.Dame<Seccion>("secciones", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, cod = p_gpsecc_cod }) != null;
    }

    public IEnumerable<GrupoMaquina> DameListaGrupoMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod,
        Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // A null page becomes 1 and a null size becomes int.MaxValue. With both null, every group
        // of the section comes back on one page.
        return m_fuente.DameLista<GrupoMaquina>("grupos_maquinas",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, gpsecc_cod = p_gpsecc_cod },
            p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public IEnumerable<Seccion> DameListaSecciones(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<Seccion>("secciones", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod },
            p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public bool ExisteMaquina(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod)
    {
        // This checks the machine group in grupos_maquinas. Its cod is the value that
        // DameListaMaquinas filters on as gpmaqgrupo_cod.
        return m_fuente.Dame<GrupoMaquina>("grupos_maquinas",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, gpsecc_cod = p_gpsecc_cod, cod = p_gpmaqgrupo_cod }) != null;
    }

    public IEnumerable<Maquina> DameListaMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod,
        Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<Maquina>("maquinas",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, gpsecc_cod = p_gpsecc_cod, gpmaqgrupo_cod = p_gpmaqgrupo_cod },
            p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }
}
