/*
 * Lists the revisions of an item's routing sheet with filters, order and paging; unlike the
 * single-revision lookup it takes no date, so no parsing happens here.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.HojasRuta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.HojasRuta;

/// <summary>
/// Lista de revisiones de la hoja de ruta de un artículo.
/// </summary>
public class HojasRutaDameRevisiones : IHojasRutaDameRevisiones
{
    private readonly IRepositorioDeHojasRuta m_repositorio;

    public HojasRutaDameRevisiones(IRepositorioDeHojasRuta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IHojasRutaDameRevisiones.Revision[] Ejecuta(string p_empgrupo_cod, string p_gaart_cod, Condicion p_filtros, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        // Paging defaults to page 1 and int.MaxValue elements; each row keeps the same five fields
        // as a single revision.
        return m_repositorio.DameListaRevisiones(p_empgrupo_cod, p_gaart_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IHojasRutaDameRevisiones.Revision(r.F_revision, r.Revision_cod, r.Obser, r.C_basestru,
                r.Gaunitip_base))
            .ToArray();
    }
}
