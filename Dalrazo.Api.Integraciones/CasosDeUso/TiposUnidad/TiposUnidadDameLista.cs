/*
 * Lists unit types with optional filters, order and paging, mapping each row to code, description
 * and Redondeo.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposUnidad;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposUnidad;

/// <summary>
/// Lista de tipos de unidad.
/// </summary>
public class TiposUnidadDameLista : ITiposUnidadDameLista
{
    private readonly IRepositorioDeTiposUnidad m_repositorio;

    public TiposUnidadDameLista(IRepositorioDeTiposUnidad p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITiposUnidadDameLista.TipoUnidad[] Ejecuta(Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // Null paging values become page 1 and int.MaxValue, and null filters and order are
        // forwarded as null.
        return m_repositorio.DameLista(p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ITiposUnidadDameLista.TipoUnidad(r.Cod, r.Descrip, r.Redondeo))
            .ToArray();
    }
}
