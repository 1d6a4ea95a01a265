/*
 * Lists a company's manufacturing orders page by page. Each repository row is mapped to the
 * interface's OrdenFabricacion with the same nine fields as the order card.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OrdenesFabricacion;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OrdenesFabricacion;

/// <summary>
/// Lista de órdenes de fabricación de una empresa.
/// </summary>
public class OfsDameLista : IOfsDameLista
{
    private readonly IRepositorioDeOfs m_repositorio;

    public OfsDameLista(IRepositorioDeOfs p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOfsDameLista.OrdenFabricacion[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        // Page 1 is used when no page is given, and int.MaxValue rows when no size is given.
        // Together these defaults return every matching order in one page.
        return m_repositorio.DameListaOrdenesFabricacion(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IOfsDameLista.OrdenFabricacion(r.Gpoftip_cod, r.N_orden, r.Hist_sn, r.Descrip, r.C_afabric, r.Gaart_cod,
                r.Ggestado_cod, r.Ggclipr_cod, r.F_topefin))
            .ToArray();
    }
}
