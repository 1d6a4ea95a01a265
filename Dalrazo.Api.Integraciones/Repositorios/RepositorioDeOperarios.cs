/*
 * Reads operators and their work vouchers through a shared NpgsqlDataSource, scoped by group and
 * company codes. Each method passes a table name and an anonymous object of key columns to the
 * Dame or DameLista helpers. Unlike several sibling repositories, the single-row methods declare
 * nullable returns.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeOperarios;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Operarios y sus bonos de trabajo, en las tablas operarios y bonos_trabajo.
/// </summary>
public class RepositorioDeOperarios : IRepositorioDeOperarios
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeOperarios(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public Operario? DameOperario(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod)
    {
        // No null-forgiving operator here, so callers see that the operator may be missing.
        return m_fuente.Dame<Operario>("operarios", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, cod = p_gpoper_cod });
    }

    public IEnumerable<Operario> DameListaOperarios(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<Operario>("operarios", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod },
            p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public BonoTrabajo? DameBonoTrabajo(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod, DateTime p_fecha, int p_n_sec)
    {
        // A voucher is identified by operator, date and sequence number. Two vouchers of the same
        // operator on the same date differ only in n_sec.
        return m_fuente.Dame<BonoTrabajo>("bonos_trabajo", new
        {
            empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, gpoper_cod = p_gpoper_cod, fecha = p_fecha, n_sec = p_n_sec
        });
    }

    public IEnumerable<BonoTrabajo> DameListaBonosTrabajo(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion,
        Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // The fixed filter stops at company, so vouchers of all operators are listed together
        // unless p_condicion narrows them. Null page and size become 1 and int.MaxValue.
        return m_fuente.DameLista<BonoTrabajo>("bonos_trabajo", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod },
            p_condicion, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }
}
