/*
 * Lists a company's OF types a page at a time, mapping each repository row to code and
 * description.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposOf;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposOf;

/// <summary>
/// Lista de tipos de OF de una empresa.
/// </summary>
public class TiposOfDameLista : ITiposOfDameLista
{
    private readonly IRepositorioDeOfs m_repositorio;

    public TiposOfDameLista(IRepositorioDeOfs p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITiposOfDameLista.TipoOf[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion? p_filtros, Ordenacion? p_orden,
        int? p_pagina, int? p_elementos)
    {
        // Filters and order go to the repository as given, null included; missing paging becomes
        // page 1 with int.MaxValue elements.
        return m_repositorio.DameListaTiposOf(p_empgrupo_cod, p_emp_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ITiposOfDameLista.TipoOf(r.Cod, r.Descrip))
            .ToArray();
    }
}
