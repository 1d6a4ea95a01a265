/*
 * Lists a company's sections through the machine repository, mapping each row to code and
 * description; unlike the group and machine lists, it makes no existence check first.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Produccion;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Produccion;

/// <summary>
/// Lista de secciones de una empresa.
/// </summary>
public class SeccionesDameLista : ISeccionesDameLista
{
    private readonly IRepositorioDeMaquinas m_repositorio;

    public SeccionesDameLista(IRepositorioDeMaquinas p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ISeccionesDameLista.Seccion[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        // With pagina and elementos both null, the call becomes page 1 with int.MaxValue elements.
        return m_repositorio.DameListaSecciones(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ISeccionesDameLista.Seccion(r.Cod, r.Descrip))
            .ToArray();
    }
}
