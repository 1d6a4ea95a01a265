/*
 * Returns a page of a company group's articles with the same twelve fields as the single-article
 * record. Filter and order go to DameLista unchanged, null included, and paging defaults to page 1
 * with int.MaxValue elements. ToArray materialises the projection, so the caller receives a
 * finished array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Articulos;

/// <summary>
/// Lista de artículos de un grupo de empresas.
/// </summary>
public class ArticulosDameLista : IArticulosDameLista
{
    private readonly IRepositorioDeArticulos m_repositorio;

    public ArticulosDameLista(IRepositorioDeArticulos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IArticulosDameLista.Articulo[] Ejecuta(string p_empgrupo_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        return m_repositorio.DameLista(p_empgrupo_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IArticulosDameLista.Articulo(r.Cod, r.Descrip, r.Descrip_ampl, r.F_vigencia, r.F_baja, r.Gaunitip_uni1, r.Gaunitip_uni2,
                r.Gaunitip_pr, r.Gaunitip_exped, r.Gaunitip_presen, r.Proveedor_cod, r.Gaalmnom_def))
            .ToArray();
    }
}
