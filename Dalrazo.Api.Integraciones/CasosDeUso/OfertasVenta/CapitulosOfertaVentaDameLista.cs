/*
 * Lists the chapters of one sales offer revision, with filtering and paging handed to the
 * repository. Each row is mapped to the interface's CapituloOfertaVenta with its eight fields and
 * returned as an array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasVenta;

/// <summary>
/// Lista de capítulos de una revisión de una oferta de venta.
/// </summary>
public class CapitulosOfertaVentaDameLista : ICapitulosOfertaVentaDameLista
{
    private readonly IRepositorioDeOfertasVenta m_repositorio;

    public CapitulosOfertaVentaDameLista(IRepositorioDeOfertasVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICapitulosOfertaVentaDameLista.CapituloOfertaVenta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // The paging defaults work as in the other lists: no page means page 1, and no size means
        // int.MaxValue. A null filter or order reaches the repository as null.
        return m_repositorio.DameListaCapitulos(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ICapitulosOfertaVentaDameLista.CapituloOfertaVenta(
                r.Ggofetip_cod, r.N_ofe, r.Orden, r.Detilin_sn, r.Descrip, r.Pj_margen, r.C_diasplazo, r.Opcion))
            .ToArray();
    }
}
