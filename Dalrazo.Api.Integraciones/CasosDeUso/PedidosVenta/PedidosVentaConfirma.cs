/*
 * Confirms lines of an existing sales order into a sales delivery note. Ejecuta first validates
 * the order, each listed line, and that any given delivery note number is free. Only then does it
 * call the repository's Confirma once, so a failed check leaves Confirma uncalled. Lines and their
 * lots are converted to the repository's LineaConfirmada and LoteConfirmado records.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.PedidosVenta;

/// <summary>
/// Confirmación de líneas de un pedido de venta: crea su albarán de venta, con fecha de hoy si no se da, y las marca servidas.
/// </summary>
public class PedidosVentaConfirma : IPedidosVentaConfirma
{
    private readonly IRepositorioDePedidosVenta m_repositorio;
    private readonly IRepositorioDeAlbaranesVenta m_albaranes;

    public PedidosVentaConfirma(IRepositorioDePedidosVenta p_repositorio, IRepositorioDeAlbaranesVenta p_albaranes)
    {
        m_repositorio = p_repositorio;
        m_albaranes = p_albaranes;
    }

    public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_Ggpedtip_cod, int p_N_pedido,
        IPedidosVentaConfirma.PedidoAlbaran p_Albaran, DateTime? p_F_albaran, string p_Su_ref_alb, IPedidosVentaConfirma.PedidoLinea[] p_Lineas)
    {
        if (!m_repositorio.Existe(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido))
            throw new NoEncontradoException($"No existe el pedido de venta {p_ggpedtip_cod} {p_n_pedido}.");
        // Each listed line is looked up one by one, and the first missing one stops the call with
        // its line number in the message.
        foreach (var l_linea in p_Lineas)
            if (m_repositorio.DameLinea(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, l_linea.N_lin) == null)
                throw new NoEncontradoException($"No existe la línea {l_linea.N_lin} del pedido de venta {p_ggpedtip_cod} {p_n_pedido}.");
        // The duplicate check runs only when a number is given; a null N_albaran skips it and is
        // passed to Confirma as null. A number already in use is reported as a bad request through
        // ArgumentException, not as not found.
        if (p_Albaran.N_albaran is int l_n_albaran && m_albaranes.Existe(p_empgrupo_cod, p_emp_cod, p_Albaran.Ggalbtip_cod, l_n_albaran))
            throw new ArgumentException($"Ya existe el albarán de venta {p_Albaran.Ggalbtip_cod} {l_n_albaran}.");
        // A missing date becomes DateTime.Today, the local date at midnight. An empty p_Lineas
        // passes both checks and still reaches Confirma with no lines. Each line's lots are copied
        // into an array.
        m_repositorio.Confirma(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_Albaran.Ggalbtip_cod, p_Albaran.N_albaran,
            p_F_albaran ?? DateTime.Today, p_Su_ref_alb,
            p_Lineas.Select(l => new IRepositorioDePedidosVenta.LineaConfirmada(l.N_lin, l.Gaalmnom_cod, l.C_uni1, l.Gaunitip_uni1, l.C_uni2,
                l.Gaunitip_uni2, l.Lotes.Select(o => new IRepositorioDePedidosVenta.LoteConfirmado(o.Lote, o.Gaubic_cod, o.C_uni1, o.C_uni2)).ToArray())));
    }
}
