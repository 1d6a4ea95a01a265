/*
 * Reads one phase of a manufacturing order, keyed by order type, order number and phase number. A
 * null from DameFase becomes NoEncontradoException; otherwise the phase is copied into the
 * interface's Fase record.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OrdenesFabricacion;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OrdenesFabricacion;

/// <summary>
/// Ficha de una fase de una orden de fabricación.
/// </summary>
public class OfsFasesDameFicha : IOfsFasesDameFicha
{
    private readonly IRepositorioDeOfs m_repositorio;

    public OfsFasesDameFicha(IRepositorioDeOfs p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOfsFasesDameFicha.Fase Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden, int p_n_fase)
    {
        // There is no ExisteOf call here. A missing order and a missing phase of an existing order
        // both end with the same phase-not-found message.
        var l_fase = m_repositorio.DameFase(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_n_fase)
            ?? throw new NoEncontradoException($"No existe la fase {p_n_fase} de la OF '{p_gpoftip_cod}' {p_n_orden}.");
        // The thirty-five arguments are positional and must keep the record's constructor order.
        // OfsFasesDameLista maps the same fields in the same order.
        return new IOfsFasesDameFicha.Fase(l_fase.Gpoftip_cod, l_fase.N_orden, l_fase.N_fase, l_fase.Asubcontr_sn, l_fase.Descrip,
            l_fase.T_preparmaq, l_fase.T_maquina, l_fase.Obser, l_fase.F_prevcomi, l_fase.F_prevfin, l_fase.Estado,
            l_fase.Gpsecc_cod, l_fase.Gpmaqgrupo_cod, l_fase.Gpmaq_cod, l_fase.Gpoperac_cod, l_fase.Hist_sn, l_fase.Fase_asoc,
            l_fase.Tip_vcap, l_fase.Ggestado_cod, l_fase.Gptrabtip_cod, l_fase.F_realfin, l_fase.Planif_sn, l_fase.Tip_vc,
            l_fase.Ggclipr_cod, l_fase.Gpoper_cod, l_fase.Ccnok_tip_vci, l_fase.Ccnok_n_nok, l_fase.C_recursos, l_fase.F_entrega,
            l_fase.Lanzam_prior, l_fase.Progcnc, l_fase.Ggestcampa_cod, l_fase.Gaart_apl, l_fase.N_fase_apl,
            l_fase.T_maquina_rev);
    }
}
