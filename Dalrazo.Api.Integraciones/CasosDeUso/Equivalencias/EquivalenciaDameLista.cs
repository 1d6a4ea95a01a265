/*
 * Lists unit-type equivalences with optional filters, order and paging, mapping each row to its
 * two unit-type codes and factor12.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Equivalencias;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Equivalencias;

/// <summary>
/// Lista de equivalencias entre tipos de unidad.
/// </summary>
public class EquivalenciaDameLista : IEquivalenciaDameLista
{
    private readonly IRepositorioDeEquivalencias m_repositorio;

    public EquivalenciaDameLista(IRepositorioDeEquivalencias p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IEquivalenciaDameLista.Equivalencia[] Ejecuta(Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // A null page becomes 1 and a null size int.MaxValue; the ! on filters and order does not
        // replace a null, which is passed on unchanged.
        return m_repositorio.DameLista(p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IEquivalenciaDameLista.Equivalencia(r.gaunitip_cod_1, r.gaunitip_cod_2, r.factor12))
            .ToArray();
    }
}
