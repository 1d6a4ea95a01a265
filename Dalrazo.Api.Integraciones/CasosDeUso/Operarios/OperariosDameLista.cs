/*
 * Lists a company's operators one page at a time. Each repository row is mapped to the interface's
 * Operario with the same seven fields as the operator card.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Operarios;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Operarios;

/// <summary>
/// Lista de operarios de una empresa.
/// </summary>
public class OperariosDameLista : IOperariosDameLista
{
    private readonly IRepositorioDeOperarios m_repositorio;

    public OperariosDameLista(IRepositorioDeOperarios p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOperariosDameLista.Operario[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        // Filter and order are non-nullable here and are passed through as given. A null page
        // becomes 1 and a null size becomes int.MaxValue, so omitting both returns all matching
        // operators.
        return m_repositorio.DameListaOperarios(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IOperariosDameLista.Operario(r.Cod, r.Nombre, r.Gpsecc_cod, r.Gpcateg_cod, r.Gpcalentip_cod, r.Gpmaqgrupo_cod,
                r.Gpmaq_cod))
            .ToArray();
    }
}
