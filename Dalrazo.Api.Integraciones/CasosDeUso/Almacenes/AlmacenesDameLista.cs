/*
 * Returns a page of a company group's warehouses, each reduced to code, description and two dates.
 * Filter and order go to DameLista as given, null included. Paging defaults to page 1 with
 * int.MaxValue elements, and ToArray evaluates the projection before Ejecuta returns.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Almacenes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Almacenes;

/// <summary>
/// Lista de almacenes de un grupo de empresas.
/// </summary>
public class AlmacenesDameLista : IAlmacenesDameLista
{
    private readonly IRepositorioDeAlmacenes m_repositorio;

    public AlmacenesDameLista(IRepositorioDeAlmacenes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IAlmacenesDameLista.Almacen[] Ejecuta(string p_empgrupo_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        return m_repositorio.DameLista(p_empgrupo_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IAlmacenesDameLista.Almacen(r.Cod, r.Descrip, r.F_alta, r.F_baja))
            .ToArray();
    }
}
