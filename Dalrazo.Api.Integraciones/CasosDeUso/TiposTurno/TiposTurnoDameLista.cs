/*
 * Lists shift types with optional filters, order and paging, mapping each row to code and H_dispo.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposTurno;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposTurno;

/// <summary>
/// Lista de tipos de turno.
/// </summary>
public class TiposTurnoDameLista : ITiposTurnoDameLista
{
    private readonly IRepositorioDeTipos m_repositorio;

    public TiposTurnoDameLista(IRepositorioDeTipos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITiposTurnoDameLista.TipoTurno[] Ejecuta(Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // Filters and order may be null and are forwarded unchanged; page defaults to 1 and size
        // to int.MaxValue.
        return m_repositorio.DameListaTiposTurno(p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ITiposTurnoDameLista.TipoTurno(r.Cod, r.H_dispo))
            .ToArray();
    }
}
