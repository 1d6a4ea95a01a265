/*
 * Returns a page of the locations of one warehouse, requested from the warehouse repository's
 * DameListaUbicaciones using the group and warehouse codes. Rows are projected into
 * IUbicacionesDameLista.Ubicacion and materialised as an array. No existence check on the
 * warehouse is made here, and paging defaults to page 1 with int.MaxValue elements when not given.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Almacenes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Almacenes;

/// <summary>
/// Lista de ubicaciones de un almacén.
/// </summary>
public class UbicacionesDameLista : IUbicacionesDameLista
{
    private readonly IRepositorioDeAlmacenes m_repositorio;

    public UbicacionesDameLista(IRepositorioDeAlmacenes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IUbicacionesDameLista.Ubicacion[] Ejecuta(string p_empgrupo_cod, string p_gaalmnom_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        return m_repositorio.DameListaUbicaciones(p_empgrupo_cod, p_gaalmnom_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IUbicacionesDameLista.Ubicacion(r.Cod, r.Recorrido, r.F_baja, r.Coordenada, r.Recorrido_ent, r.Num_max_gacaja, r.Zona))
            .ToArray();
    }
}
