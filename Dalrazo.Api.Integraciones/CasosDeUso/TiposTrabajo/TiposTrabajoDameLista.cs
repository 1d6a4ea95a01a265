/*
 * Lists work types with optional filtering, ordering and paging, each reduced to code and
 * description.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposTrabajo;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposTrabajo;

/// <summary>
/// Lista de tipos de trabajo.
/// </summary>
public class TiposTrabajoDameLista : ITiposTrabajoDameLista
{
    private readonly IRepositorioDeTipos m_repositorio;

    public TiposTrabajoDameLista(IRepositorioDeTipos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITiposTrabajoDameLista.TipoTrabajo[] Ejecuta(Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // Null paging becomes page 1 with int.MaxValue elements; elementos 25 with no page asks
        // for the first 25 rows as the repository pages them.
        return m_repositorio.DameListaTiposTrabajo(p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ITiposTrabajoDameLista.TipoTrabajo(r.Cod, r.Descrip))
            .ToArray();
    }
}
