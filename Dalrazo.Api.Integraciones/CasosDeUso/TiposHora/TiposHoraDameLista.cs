/*
 * Lists hour types with optional filters, order and paging, mapping each row to code, description
 * and work-type code.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposHora;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposHora;

/// <summary>
/// Lista de tipos de hora.
/// </summary>
public class TiposHoraDameLista : ITiposHoraDameLista
{
    private readonly IRepositorioDeTipos m_repositorio;

    public TiposHoraDameLista(IRepositorioDeTipos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITiposHoraDameLista.TipoHora[] Ejecuta(Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // Null filters and order are passed on as null, and a null page and size become 1 and
        // int.MaxValue.
        return m_repositorio.DameListaTiposHora(p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ITiposHoraDameLista.TipoHora(r.Cod, r.Descrip, r.Gptrabtip_cod))
            .ToArray();
    }
}
