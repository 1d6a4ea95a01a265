/*
 * Returns a page of the work vouchers of one company. Unlike the other list use cases, filter and
 * order are declared non-nullable and are passed without the ! operator. Paging still defaults to
 * page 1 with int.MaxValue elements. Each row is projected into IBonosTrabajoDameLista.BonoTrabajo
 * and materialised with ToArray.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.BonosTrabajo;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.BonosTrabajo;

/// <summary>
/// Lista de bonos de trabajo de una empresa.
/// </summary>
public class BonosTrabajoDameLista : IBonosTrabajoDameLista
{
    private readonly IRepositorioDeOperarios m_repositorio;

    public BonosTrabajoDameLista(IRepositorioDeOperarios p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IBonosTrabajoDameLista.BonoTrabajo[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        return m_repositorio.DameListaBonosTrabajo(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IBonosTrabajoDameLista.BonoTrabajo(r.Gpoper_cod, r.Fecha, r.N_sec, r.Horacomi, r.Horafin, r.Horas,
                r.C_uni1ok, r.C_uni2ok, r.Gphoratip_cod, r.Gptrabtip_cod, r.Gpoftip_cod, r.N_orden, r.N_fase, r.Gpsecc_cod, r.Gpmaq_cod,
                r.Gpmaqgrupo_cod, r.Obser))
            .ToArray();
    }
}
