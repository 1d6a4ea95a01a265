/*
 * Returns a page of the classification definitions of one entity, through a
 * RepositorioDeClasificaciones created per call from the data source and the lowercased enum name.
 * Filter and order pass through as given, and paging defaults to page 1 with int.MaxValue
 * elements. No existence check is made, because only a list is read.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clasificaciones;
using Dalrazo.Api.Integraciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clasificaciones;

/// <summary>
/// Lista de clasificaciones de una entidad.
/// </summary>
public class ClasificacionesDameLista : IClasificacionesDameLista
{
    private readonly NpgsqlDataSource m_fuente;

    public ClasificacionesDameLista(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public IClasificacionesDameLista.Clasificacion[] Ejecuta(IClasificacionesDameLista.Entidad p_entidad, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        var l_repositorio = new RepositorioDeClasificaciones(m_fuente, p_entidad.ToString().ToLowerInvariant());
        return l_repositorio.DameLista(p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IClasificacionesDameLista.Clasificacion(r.Cod, r.Descrip, r.Num_sn, r.N_digitos, r.N_decim, r.Codlibre_sn))
            .ToArray();
    }
}
