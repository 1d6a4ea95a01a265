/*
 * Returns a page of the classification values attached to one article, each carrying Clatip_cod,
 * Cod, Descrip, F_baja and Obser. The article is not checked for existence here.
 * DameListaClasificaciones receives the group and article code plus the filter, the order and
 * paging defaulted to page 1 with int.MaxValue elements.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Articulos;

/// <summary>
/// Lista de los valores de clasificación de un artículo.
/// </summary>
public class ArticulosDameListaClasificaciones : IArticulosDameListaClasificaciones
{
    private readonly IRepositorioDeArticulos m_repositorio;

    public ArticulosDameListaClasificaciones(IRepositorioDeArticulos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IArticulosDameListaClasificaciones.Valor[] Ejecuta(string p_empgrupo_cod, string p_gaart_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        return m_repositorio.DameListaClasificaciones(p_empgrupo_cod, p_gaart_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IArticulosDameListaClasificaciones.Valor(r.Clatip_cod, r.Cod, r.Descrip, r.F_baja, r.Obser))
            .ToArray();
    }
}
