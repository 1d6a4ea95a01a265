/*
 * Returns the full record of one sales order, identified by group, company, order type and order
 * number. Ejecuta first asks the repository whether the order exists and throws
 * NoEncontradoException when it does not. Only then does it load the repository record and copy
 * its fields, in order, into the use case's own PedidoVenta type. The repository is the only
 * state; it is injected through the constructor and never replaced.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.PedidosVenta;

/// <summary>
/// Ficha de un pedido de venta.
/// </summary>
public class PedidosVentaDameFicha : IPedidosVentaDameFicha
{
    /// <summary>
    /// Source of both the existence check and the record; read-only after construction.
    /// </summary>
    private readonly IRepositorioDePedidosVenta m_repositorio;

    public PedidosVentaDameFicha(IRepositorioDePedidosVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    /// <summary>
    /// The four arguments together form the key, and the same four are passed unchanged to both
    /// repository calls.
    /// </summary>
    public IPedidosVentaDameFicha.PedidoVenta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
    {
        // Checked before Dame, so a missing order surfaces as NoEncontradoException naming its
        // type and number rather than as whatever Dame does with an unknown key.
        if (!m_repositorio.Existe(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido))
            throw new NoEncontradoException($"No existe el pedido de venta {p_ggpedtip_cod} {p_n_pedido}.");
        var l_registro = m_repositorio.Dame(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido);
        // Arguments go by position, so their order must match the PedidoVenta constructor; adding
        // or moving a field in either type means editing this list.
        return new IPedidosVentaDameFicha.PedidoVenta(
            l_registro.Ggpedtip_cod, l_registro.N_pedido, l_registro.Empgrupo_opc, l_registro.Tip_vcap_opc, l_registro.Ggclipr_cod,
            l_registro.Central_cod, l_registro.F_ped, l_registro.Atte, l_registro.Su_ref_ped, l_registro.Rsocial_opc, l_registro.Rsocdir_fac,
            l_registro.Rsocial_condi, l_registro.Rsocdir_env, l_registro.Rsoccondi_cod, l_registro.Rsocdomic_cod, l_registro.Rsocvacnom_cod,
            l_registro.Cif_fob, l_registro.Impr_sn, l_registro.Portpag_sn, l_registro.Gatariftip_cod, l_registro.I_linext, l_registro.I_pedext,
            l_registro.Monedas_cod, l_registro.Parifija_sn, l_registro.I_paridad, l_registro.Ggestado_cod, l_registro.Ggmenvio_cod,
            l_registro.Gvfacnivel_cod, l_registro.Ggestcampa_cod, l_registro.Hist_sn, l_registro.F_facautini, l_registro.F_facautfin,
            l_registro.C_mesesper, l_registro.Ggaval_f_vencim, l_registro.Ggaval_cod, l_registro.Ggvehiculo_cod, l_registro.N_exped,
            l_registro.F_creacion, l_registro.F_modificacion, l_registro.Gvagente_cod, l_registro.F_valor, l_registro.Ggclipr_fac,
            l_registro.Ggbloqsit_n_sec, l_registro.Rsocial_direnv, l_registro.Ggpedtip_rev, l_registro.N_pedido_rev, l_registro.N_revision,
            l_registro.Ggclipr_bloqueo, l_registro.Ggfacagrup_cod, l_registro.F_impr, l_registro.Rsocial_trans, l_registro.Rsocdir_trans,
            l_registro.Ggmodtr_cod, l_registro.Cfivalibro_cod, l_registro.Cfivaclase_cod, l_registro.Gaalmnom_trasp, l_registro.Enviado_sn,
            l_registro.Origen_portpag, l_registro.Movi_esrp, l_registro.Ggestcampa_mkt, l_registro.Id_envio, l_registro.Ggpedficint_origen,
            l_registro.Albval_sn, l_registro.Cfivazon_def, l_registro.F_planif, l_registro.F_recog, l_registro.F_planif_secun,
            l_registro.F_recog_secun);
    }
}
