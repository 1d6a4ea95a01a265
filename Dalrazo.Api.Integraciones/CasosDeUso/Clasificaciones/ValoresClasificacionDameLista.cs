/*
 * Returns a page of the values of one classification of an entity. A RepositorioDeClasificaciones
 * is built per call from the data source and the lowercased enum name. The classification code is
 * checked with Existe first, so an unknown code throws NoEncontradoException before DameValores
 * runs.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clasificaciones;
using Dalrazo.Api.Integraciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clasificaciones;

/// <summary>
/// Lista de los valores de una clasificación de una entidad.
/// </summary>
public class ValoresClasificacionDameLista : IValoresClasificacionDameLista
{
    private readonly NpgsqlDataSource m_fuente;

    public ValoresClasificacionDameLista(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public IValoresClasificacionDameLista.Valor[] Ejecuta(IValoresClasificacionDameLista.Entidad p_entidad, string p_clatip_cod,
        Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        var l_repositorio = new RepositorioDeClasificaciones(m_fuente, p_entidad.ToString().ToLowerInvariant());
        if (!l_repositorio.Existe(p_clatip_cod))
            throw new NoEncontradoException($"No existe la clasificación '{p_clatip_cod}'.");
        // Every returned Valor takes the requested p_clatip_cod as its classification code, not a
        // value read from the row.
        return l_repositorio.DameValores(p_clatip_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IValoresClasificacionDameLista.Valor(p_clatip_cod, r.Cod, r.Descrip, r.F_baja, r.Obser))
            .ToArray();
    }
}
