/*
 * Lists the machines of one machine group within a section, after the repository confirms the
 * group under that section; each row is reduced to its code and description.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Produccion;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Produccion;

/// <summary>
/// Lista de máquinas de un grupo de máquinas.
/// </summary>
public class MaquinaDameLista : IMaquinaDameLista
{
    private readonly IRepositorioDeMaquinas m_repositorio;

    public MaquinaDameLista(IRepositorioDeMaquinas p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IMaquinaDameLista.Maquina[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod,
        Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // ExisteMaquina receives both the section and the group, and a false answer names both in
        // the NoEncontradoException, so nothing is listed for an unknown pair.
        if (!m_repositorio.ExisteMaquina(p_empgrupo_cod, p_emp_cod, p_gpsecc_cod, p_gpmaqgrupo_cod))
            throw new NoEncontradoException($"No existe el grupo de máquinas '{p_gpmaqgrupo_cod}' de la sección '{p_gpsecc_cod}'.");
        // Page defaults to 1 and size to int.MaxValue when they are not given.
        return m_repositorio.DameListaMaquinas(p_empgrupo_cod, p_emp_cod, p_gpsecc_cod, p_gpmaqgrupo_cod, p_filtros, p_orden, p_pagina ?? 1,
                p_elementos ?? int.MaxValue)
            .Select(r => new IMaquinaDameLista.Maquina(r.Cod, r.Descrip))
            .ToArray();
    }
}
