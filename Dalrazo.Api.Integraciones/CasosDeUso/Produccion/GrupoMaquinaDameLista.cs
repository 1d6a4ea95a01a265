/*
 * Lists the machine groups of one section, a page at a time, after the repository confirms that
 * the section exists; each row is reduced to its code, description and the two type codes.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Produccion;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Produccion;

/// <summary>
/// Lista de grupos de máquinas de una sección.
/// </summary>
public class GrupoMaquinaDameLista : IGrupoMaquinaDameLista
{
    private readonly IRepositorioDeMaquinas m_repositorio;

    public GrupoMaquinaDameLista(IRepositorioDeMaquinas p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IGrupoMaquinaDameLista.GrupoMaquina[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, Condicion p_filtros,
        Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // ExisteGrupoMaquinas is asked with the section key, and a false answer is reported as a
        // missing section, so no list is built.
        if (!m_repositorio.ExisteGrupoMaquinas(p_empgrupo_cod, p_emp_cod, p_gpsecc_cod))
            throw new NoEncontradoException($"No existe la sección '{p_gpsecc_cod}'.");
        // Missing page and size default to 1 and int.MaxValue before the query.
        return m_repositorio.DameListaGrupoMaquinas(p_empgrupo_cod, p_emp_cod, p_gpsecc_cod, p_filtros, p_orden, p_pagina ?? 1,
                p_elementos ?? int.MaxValue)
            .Select(r => new IGrupoMaquinaDameLista.GrupoMaquina(r.Cod, r.Descrip, r.Gpcalentip_cod, r.Gpcostotip_cod))
            .ToArray();
    }
}
