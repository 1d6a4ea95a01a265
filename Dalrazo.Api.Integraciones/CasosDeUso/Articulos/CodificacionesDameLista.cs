/*
 * Returns a page of an article's codifications, projecting the lowercase gacodtip_cod, cod and
 * gaunitip_pr fields of each repository row into ICodificacionesDameLista.CodiAlternativa. Filter
 * and order pass through as given, and paging defaults to page 1 with int.MaxValue elements.
 * ToArray evaluates the whole page before returning.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Articulos;

/// <summary>
/// Lista de las codificaciones de un artículo.
/// </summary>
public class CodificacionesDameLista : ICodificacionesDameLista
{
    private readonly IRepositorioDeArticulos m_repositorio;

    public CodificacionesDameLista(IRepositorioDeArticulos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICodificacionesDameLista.CodiAlternativa[] Ejecuta(string p_empgrupo_cod, string p_gaart_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        return m_repositorio.DameListaCodificaciones(p_empgrupo_cod, p_gaart_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ICodificacionesDameLista.CodiAlternativa(r.gacodtip_cod, r.cod, r.gaunitip_pr))
            .ToArray();
    }
}
