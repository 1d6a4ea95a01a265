/*
 * Reads companies from the empresas table, where each row carries a group code and its own code. A
 * group exists as soon as any company row carries its code. Lookups yield null when nothing
 * matches.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeEmpresas;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Empresas y sus grupos, en la tabla empresas.
/// </summary>
public class RepositorioDeEmpresas : IRepositorioDeEmpresas
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeEmpresas(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool ExisteGrupo(string p_empgrupo_cod) => m_fuente.Dame<Empresa>("empresas", new { empgrupo_cod = p_empgrupo_cod }) != null;

    public bool Existe(string p_empgrupo_cod, string p_emp_cod) => Dame(p_empgrupo_cod, p_emp_cod) != null;

    /// <summary>
    /// Lists the companies of every group, since no key narrows the table.
    /// </summary>
    public IEnumerable<Empresa> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Empresa>("empresas", null, p_condicion, p_orden, p_pagina, p_elementos);
    }

    public Empresa Dame(string p_empgrupo_cod, string p_emp_cod)
    {
        return m_fuente.Dame<Empresa>("empresas", new { empgrupo_cod = p_empgrupo_cod, cod = p_emp_cod })!;
    }
}
