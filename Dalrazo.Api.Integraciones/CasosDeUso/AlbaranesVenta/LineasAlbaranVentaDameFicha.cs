/*
 * Returns one line of a sales delivery note, addressed by company group, company, note type, note
 * number and line number. Unlike the note-header lookup, it makes a single repository call.
 * DameLinea's null result is turned into NoEncontradoException by the ?? operator. A found row is
 * copied field by field into ILineasAlbaranVentaDameFicha.LineaAlbaranVenta.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.AlbaranesVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.AlbaranesVenta;

/// <summary>
/// Ficha de una línea de un albarán de venta.
/// </summary>
public class LineasAlbaranVentaDameFicha : ILineasAlbaranVentaDameFicha
{
    /// <summary>
    /// Injected repository of the same IRepositorioDeAlbaranesVenta abstraction that the
    /// note-header use cases use; here it is only read.
    /// </summary>
    private readonly IRepositorioDeAlbaranesVenta m_repositorio;

    public LineasAlbaranVentaDameFicha(IRepositorioDeAlbaranesVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ILineasAlbaranVentaDameFicha.LineaAlbaranVenta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, int p_n_lin)
    {
        // No separate check on the note itself is made, so whatever DameLinea returns for an
        // absent note decides the outcome. A null result yields NoEncontradoException naming the
        // line number together with the note type and number.
        var l_registro = m_repositorio.DameLinea(p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran, p_n_lin)
            ?? throw new NoEncontradoException($"No existe la línea {p_n_lin} del albarán de venta {p_ggalbtip_cod} {p_n_albaran}.");
        // Positional constructor call: the argument order has to match LineaAlbaranVenta, and
        // neighbouring arguments of the same type would still compile if swapped.
        return new ILineasAlbaranVentaDameFicha.LineaAlbaranVenta(
            l_registro.Ggalbtip_cod, l_registro.N_albaran, l_registro.N_lin, l_registro.Empgrupo_opc, l_registro.Emp_opc, l_registro.Gaart_cod,
            l_registro.Descrip, l_registro.Gaalmnom_cod, l_registro.C_uni1, l_registro.C_uni2, l_registro.Pr_precio, l_registro.I_cosmedio,
            l_registro.I_netoext, l_registro.I_netoemp, l_registro.I_brutoemp, l_registro.I_comi, l_registro.I_portes, l_registro.I_financ,
            l_registro.I_dtorecgrl, l_registro.Cfcta_cod, l_registro.Cfcctip_cod, l_registro.Cfccosto_cod, l_registro.Gamovi_n_mov,
            l_registro.Tip_vc_opc, l_registro.Ggpedtip_opc, l_registro.Ggpedlin_n_ped, l_registro.Ggpedlin_n_lin, l_registro.Hist_sn,
            l_registro.Obser, l_registro.Devol_val_vcm, l_registro.Ggaval_cod, l_registro.I_gastoexp, l_registro.C_unipr, l_registro.C_real1,
            l_registro.Gaunitip_uni1, l_registro.Gaunitip_uni2, l_registro.Gaunitip_exped, l_registro.Gaunitip_presen, l_registro.Gaunitip_pr,
            l_registro.I_cosmedio_fijo_sn, l_registro.N_lin_dto, l_registro.Ggdtotip_cod, l_registro.Cfivatip_cod, l_registro.C_recup1,
            l_registro.C_recup2, l_registro.Control_recep_sn, l_registro.Mostrar_sn, l_registro.Origen_lin, l_registro.Ggestcampa_cod,
            l_registro.I_gastogral, l_registro.I_gastoaranc, l_registro.Gglptip_cod, l_registro.N_lp, l_registro.N_lin_lp,
            l_registro.Gatariftip_pultcom_act, l_registro.Pj_margen, l_registro.Origen_precio, l_registro.Pj_margen_aut, l_registro.I_impu,
            l_registro.Gatariftip_cod, l_registro.I_brutogrp, l_registro.I_netogrp, l_registro.Cfivazon_cod, l_registro.I_impu_pmed);
    }
}
