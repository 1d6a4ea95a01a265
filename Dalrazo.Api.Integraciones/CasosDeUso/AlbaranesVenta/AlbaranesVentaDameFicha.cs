/*
 * Returns one sales delivery note, identified by company group, company, note type and number, as
 * the flat record that the use-case interface declares. Ejecuta first asks the injected repository
 * whether the key exists and throws NoEncontradoException when it does not. Only then does it load
 * the row with Dame and copy every column into IAlbaranesVentaDameFicha.AlbaranVenta in
 * constructor order. Apart from the repository reference, nothing is kept between calls.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.AlbaranesVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.AlbaranesVenta;

/// <summary>
/// Ficha de un albarán de venta.
/// </summary>
public class AlbaranesVentaDameFicha : IAlbaranesVentaDameFicha
{
    /// <summary>
    /// Repository received through the constructor; within each call the same instance answers both
    /// Existe and Dame.
    /// </summary>
    private readonly IRepositorioDeAlbaranesVenta m_repositorio;

    public AlbaranesVentaDameFicha(IRepositorioDeAlbaranesVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    /// <summary>
    /// The four key parameters go unchanged to both repository calls, so Existe and Dame always
    /// look up the same key.
    /// </summary>
    public IAlbaranesVentaDameFicha.AlbaranVenta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran)
    {
        // Guard before Dame: a missing note becomes NoEncontradoException with the type and number
        // in its message, and Dame is never called with a key that was reported absent.
        if (!m_repositorio.Existe(p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran))
            throw new NoEncontradoException($"No existe el albarán de venta {p_ggalbtip_cod} {p_n_albaran}.");
        var l_registro = m_repositorio.Dame(p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran);
        // The arguments are positional, so their order must follow the AlbaranVenta declaration.
        // Swapping two neighbouring arguments of the same type still compiles and silently moves
        // values between fields.
        return new IAlbaranesVentaDameFicha.AlbaranVenta(
            l_registro.Ggalbtip_cod, l_registro.N_albaran, l_registro.Empgrupo_opc, l_registro.Emp_opc, l_registro.Tip_vc_opc, l_registro.Ggclipr_cod,
            l_registro.Central_cod, l_registro.F_albaran, l_registro.Atte, l_registro.Su_ref_alb, l_registro.Rsocial_opc, l_registro.Rsocdirfac_cod,
            l_registro.Rsocial_condi, l_registro.Rsocdirenv_cod, l_registro.Rsoccondi_cod, l_registro.Rsocdomic_cod, l_registro.Rsocvacnom_cod,
            l_registro.Cif_fob, l_registro.Val_sn, l_registro.Impr_sn, l_registro.Portpag_sn, l_registro.C_bultos, l_registro.C_peso,
            l_registro.C_volumen, l_registro.Gatariftip_cod, l_registro.I_linext, l_registro.I_albext, l_registro.Monedas_cod, l_registro.Parifija_sn,
            l_registro.I_paridad, l_registro.Ggestado_cod, l_registro.Ggvehiculo_cod, l_registro.Ggmenvio_cod, l_registro.Gvfacnivel_cod,
            l_registro.Cfatolin_cfejerc, l_registro.Cfatolin_cfatodiari, l_registro.Cfatolin_refer, l_registro.Cfatolin_linea,
            l_registro.Facturas_cfivalibro, l_registro.Facturas_factutipo, l_registro.N_factura, l_registro.Ggestcampa_cod, l_registro.Albgtos_sn,
            l_registro.N_exped, l_registro.Hist_sn, l_registro.F_creacion, l_registro.F_modificacion, l_registro.Gvagente_cod, l_registro.Ggaval_cod,
            l_registro.F_valor, l_registro.Ggclipr_fac, l_registro.Ggbloqsit_n_sec, l_registro.Gaalmnom_trasp, l_registro.Rsocial_direnv,
            l_registro.Ggclipr_bloqueo, l_registro.I_portes, l_registro.I_portes_fijo, l_registro.Ggfacagrup_cod, l_registro.F_impr,
            l_registro.Rsocial_trans, l_registro.Rsocdir_trans, l_registro.Ggmodtr_cod, l_registro.Cfivalibro_cod, l_registro.Cfivaclase_cod,
            l_registro.N_in_cmr, l_registro.Parifija_sn_alb, l_registro.I_paridad_alb, l_registro.N_cert, l_registro.Enviado_sn,
            l_registro.Origen_portpag, l_registro.Ggestcampa_mkt, l_registro.Audsid, l_registro.Tipo_doc, l_registro.Spficint_id_envio,
            l_registro.Spficint_origen, l_registro.Spficint_tipo_doc, l_registro.Cfivazon_def, l_registro.Consumido_sn);
    }
}
