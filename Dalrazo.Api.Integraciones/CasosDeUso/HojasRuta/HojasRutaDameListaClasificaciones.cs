/*
 * Lists the classifications of one phase of one route in a routing-sheet revision of an item, with
 * filters, order and paging, returning five fields per row in a Valor record.
 */
using System.Globalization;
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.HojasRuta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.HojasRuta;

/// <summary>
/// Clasificaciones de una fase de una ruta de una revisión de la hoja de ruta de un artículo.
/// </summary>
public class HojasRutaDameListaClasificaciones : IHojasRutaDameListaClasificaciones
{
    private readonly IRepositorioDeHojasRuta m_repositorio;

    public HojasRutaDameListaClasificaciones(IRepositorioDeHojasRuta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IHojasRutaDameListaClasificaciones.Valor[] Ejecuta(string p_empgrupo_cod, string p_gaart_cod, string p_f_revision, int p_ruta, int p_fase,
        Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // The revision date must be exactly yyyy-MM-dd; parsing happens before the repository
        // call, so a bad date fails with FormatException and no query runs.
        var l_fecha = DateTime.ParseExact(p_f_revision, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        // Page 1 and int.MaxValue are used when paging is omitted.
        return m_repositorio.DameListaClasificaciones(p_empgrupo_cod, p_gaart_cod, l_fecha, p_ruta, p_fase, p_filtros, p_orden,
                p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IHojasRutaDameListaClasificaciones.Valor(r.Clatip_cod, r.Cod, r.Descrip, r.F_baja, r.Obser))
            .ToArray();
    }
}
