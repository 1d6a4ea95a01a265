/*
 * Lists the phases of one manufacturing order, page by page. Each repository row is mapped to the
 * interface's Fase with the same thirty-five fields, in the same order, as OfsFasesDameFicha.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OrdenesFabricacion;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OrdenesFabricacion;

/// <summary>
/// Lista de fases de una orden de fabricación.
/// </summary>
public class OfsFasesDameLista : IOfsFasesDameLista
{
    private readonly IRepositorioDeOfs m_repositorio;

    public OfsFasesDameLista(IRepositorioDeOfs p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOfsFasesDameLista.Fase[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden,
        Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // No existence check runs first, so an unknown order is not reported as
        // NoEncontradoException. Omitted paging means page 1 with int.MaxValue rows, that is, all
        // phases in one page.
        return m_repositorio.DameListaFases(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_filtros, p_orden, p_pagina ?? 1,
                p_elementos ?? int.MaxValue)
            .Select(r => new IOfsFasesDameLista.Fase(r.Gpoftip_cod, r.N_orden, r.N_fase, r.Asubcontr_sn, r.Descrip, r.T_preparmaq,
                r.T_maquina, r.Obser, r.F_prevcomi, r.F_prevfin, r.Estado, r.Gpsecc_cod, r.Gpmaqgrupo_cod, r.Gpmaq_cod, r.Gpoperac_cod,
                r.Hist_sn, r.Fase_asoc, r.Tip_vcap, r.Ggestado_cod, r.Gptrabtip_cod, r.F_realfin, r.Planif_sn, r.Tip_vc, r.Ggclipr_cod,
                r.Gpoper_cod, r.Ccnok_tip_vci, r.Ccnok_n_nok, r.C_recursos, r.F_entrega, r.Lanzam_prior, r.Progcnc, r.Ggestcampa_cod,
                r.Gaart_apl, r.N_fase_apl, r.T_maquina_rev))
            .ToArray();
    }
}
