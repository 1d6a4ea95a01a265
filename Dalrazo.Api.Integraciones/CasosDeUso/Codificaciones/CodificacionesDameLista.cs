/*
 * Lists code definitions with optional filter, order and paging, maps each repository row to the
 * response type and returns an array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Codificaciones;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Codificaciones;

/// <summary>
/// Lista de codificaciones.
/// </summary>
public class CodificacionesDameLista : ICodificacionesDameLista
{
    private readonly IRepositorioDeCodificaciones m_repositorio;

    public CodificacionesDameLista(IRepositorioDeCodificaciones p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICodificacionesDameLista.Codificaciones[] Ejecuta(Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // With no page or size given, page 1 is requested with int.MaxValue rows. The ! only
        // silences nullability; it does not replace a null.
        return m_repositorio.DameLista(p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ICodificacionesDameLista.Codificaciones(r.Cod, r.Num_sn, r.N_digitos, r.Automatico_sn))
            .ToArray();
    }
}
