/*
 * Lists the chapters of a purchase-offer revision with optional filters, order and paging, mapping
 * each row to the same eight chapter fields used by the single-chapter lookup.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Lista de capítulos de una revisión de una oferta de compra.
/// </summary>
public class CapitulosOfertaCompraDameLista : ICapitulosOfertaCompraDameLista
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public CapitulosOfertaCompraDameLista(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICapitulosOfertaCompraDameLista.CapituloOfertaCompra[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // A null page and size become 1 and int.MaxValue, and ! leaves a null filter or order as
        // null. The revision is not checked first, so nothing here raises NoEncontradoException.
        return m_repositorio.DameListaCapitulos(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ICapitulosOfertaCompraDameLista.CapituloOfertaCompra(
                r.Ggofetip_cod, r.N_ofe, r.Orden, r.Detilin_sn, r.Descrip, r.Pj_margen, r.C_diasplazo, r.Opcion))
            .ToArray();
    }
}
