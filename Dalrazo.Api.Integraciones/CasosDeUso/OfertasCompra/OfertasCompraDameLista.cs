/*
 * Lists a company's purchase offers one page at a time. Each repository row is projected into the
 * interface's OfertaCompra record, with the same sixteen fields as the offer card.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Lista de ofertas de compra de una empresa.
/// </summary>
public class OfertasCompraDameLista : IOfertasCompraDameLista
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public OfertasCompraDameLista(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOfertasCompraDameLista.OfertaCompra[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // A null page defaults to 1 and a null size to int.MaxValue, so omitting both requests
        // every matching offer. A null filter or order is passed on unchanged despite the ! marks.
        return m_repositorio.DameLista(p_empgrupo_cod, p_emp_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IOfertasCompraDameLista.OfertaCompra(
                r.Ggofetip_cod, r.N_ofe, r.Ggclipr_cod, r.Rsocial_cod, r.F_ofe, r.Atte, r.Su_ref_ofe, r.Rsocdir_dirfac, r.Rsocdir_direnv,
                r.Ggmenvio_cod, r.I_linext, r.I_ofeext, r.Monedas_cod, r.Ggestado_cod, r.Gvagente_cod, r.N_revision))
            .ToArray();
    }
}
