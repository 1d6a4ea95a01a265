/*
 * Reads and writes sales orders and their lines, and turns confirmed order lines into a delivery
 * note, over a PostgreSQL data source with Dapper. The read methods pass a table name and a key
 * object to the data source's Dame and DameLista helpers. Crea and Confirma each open their own
 * connection and transaction. Each locks the table whose next number it computes as max plus one,
 * inserts the header and then the lines, and commits only at the end, so a failing statement
 * leaves nothing written. Confirma copies most header and line data from the stored order through
 * insert ... select statements filtered by c_claves.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Dapper;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDePedidosVenta;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Pedidos de venta y sus líneas, en las tablas pedidos_venta y pedidos_venta_lineas; su confirmación escribe el albarán en
/// albaranes_venta, albaranes_venta_lineas y albaranes_venta_lotes.
/// </summary>
public class RepositorioDePedidosVenta : IRepositorioDePedidosVenta
{
    /// <summary>
    /// Where clause that picks one order by its four key columns. Every parameter object used with
    /// it must carry empgrupo_cod, emp_cod, ggpedtip_cod and n_pedido, which is why the per-line
    /// objects in Confirma repeat the order keys.
    /// </summary>
    private const string c_claves = "empgrupo_cod = @empgrupo_cod and emp_cod = @emp_cod and ggpedtip_cod = @ggpedtip_cod and n_pedido = @n_pedido";

    /// <summary>
    /// Crea and Confirma open a connection from this source on each call, and the read methods hand
    /// it to the Dame and DameLista helpers, so the repository holds no connection between calls.
    /// </summary>
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDePedidosVenta(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    /// <summary>
    /// Reads the whole order row through Dame and is true only when that result is not null.
    /// </summary>
    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
        => Dame(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido) != null;

    public PedidoVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
    {
        return m_fuente.Dame<PedidoVenta>("pedidos_venta", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod, n_pedido = p_n_pedido })!;
    }

    /// <summary>
    /// The group and company codes go in the key object next to the condition, order and paging,
    /// and both may be null.
    /// </summary>
    public IEnumerable<PedidoVenta> DameLista(string? p_empgrupo_cod, string? p_emp_cod, Condicion? p_condicion, Ordenacion? p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<PedidoVenta>("pedidos_venta", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// A line is picked by the order's four keys plus its line number n_lin.
    /// </summary>
    public LineaPedidoVenta DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin)
    {
        return m_fuente.Dame<LineaPedidoVenta>("pedidos_venta_lineas",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod, n_pedido = p_n_pedido, n_lin = p_n_lin })!;
    }

    public IEnumerable<LineaPedidoVenta> DameListaLineas(string? p_empgrupo_cod, string? p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion? p_condicion,
        Ordenacion? p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<LineaPedidoVenta>("pedidos_venta_lineas",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod, n_pedido = p_n_pedido }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// El pedido toma del cliente su agente y sus condiciones de venta (clientes.rsocial_condi y rsoccondi_def); de estas, la moneda, la zona
    /// de impuestos y el porcentaje de descuento; de la zona, el porcentaje de impuestos. Cada línea guarda su bruto (cantidad por precio),
    /// su descuento, su neto y su impuesto; el pedido, la suma de los brutos y su total.
    /// </summary>
    public PedidoCreado Crea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_ggclipr_cod, DateTime p_f_ped, string p_ggestado_cod,
        string p_ggmenvio_cod, string p_portpag_sn, string? p_atte, string? p_su_ref_ped, string? p_rsocdir_env, string? p_rsocdir_fac, IEnumerable<LineaNueva> p_lineas)
    {
        // Every statement below runs on this one connection inside l_transaccion. If any step
        // throws, the transaction is disposed without Commit and its writes are rolled back.
        using var l_conexion = m_fuente.OpenConnection();
        using var l_transaccion = l_conexion.BeginTransaction();
        // QuerySingle throws unless exactly one client row matches the group and code, so an
        // unknown client stops the call before anything is written. The left joins and coalesce
        // still read a client with no matching sales conditions or tax zone, giving discount and
        // tax percentages of 0 and a null currency and zone.
        var l_cliente = l_conexion.QuerySingle<(int? Gvagente_cod, string Rsocial_condi, string Rsoccondi_def, string Monedas_cod, string Cfivazon_cod, decimal Pj_dto, decimal Pj_impu)>(
            "select c.gvagente_cod, c.rsocial_condi, c.rsoccondi_def, v.monedas_cod, v.cfivazon_cod, coalesce(v.pj_dto, 0), coalesce(i.pj_impu, 0) " +
            "from clientes c left join condiciones_venta v on v.rsocial_cod = c.rsocial_condi and v.cod = c.rsoccondi_def " +
            "left join impuestos i on i.cfivazon_cod = v.cfivazon_cod where c.empgrupo_cod = @empgrupo_cod and c.cod = @ggclipr_cod",
            new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod }, l_transaccion);
        // Computes each line's amounts once. ToList fixes these values for the sums and the line
        // insert below and enumerates p_lineas only once. Example: C_uni1 3, Pr_precio 10, Pj_dto
        // 10 and Pj_impu 21 give bruto 30, dto 3.00, impu (30 - 3) * 21 / 100 = 5.67 and a line
        // total of 32.67.
        var l_lineas = p_lineas.Select(l =>
        {
            // A line without a price counts as price 0, so its bruto, discount and tax are all 0.
            var l_bruto = l.C_uni1 * (l.Pr_precio ?? 0);
            // Discount and tax are rounded per line to two decimals, halves away from zero, before
            // they are summed, so the header totals equal the sum of the stored line amounts.
            var l_dto = Math.Round(l_bruto * l_cliente.Pj_dto / 100, 2, MidpointRounding.AwayFromZero);
            return (Linea: l, Bruto: l_bruto, Dto: l_dto, Impu: Math.Round((l_bruto - l_dto) * l_cliente.Pj_impu / 100, 2, MidpointRounding.AwayFromZero));
        }).ToList();
        // i_linext sums the brutos and i_pedext sums the line totals bruto - dto + impu.
        // importe_dto and importe_impu are not inserted into pedidos_venta; they only feed the
        // closing select as parameters.
        var l_pedido = new
        {
            empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod, ggclipr_cod = p_ggclipr_cod, f_ped = p_f_ped,
            ggestado_cod = p_ggestado_cod, ggmenvio_cod = p_ggmenvio_cod, portpag_sn = p_portpag_sn, atte = p_atte, su_ref_ped = p_su_ref_ped,
            rsocdir_env = p_rsocdir_env, rsocdir_fac = p_rsocdir_fac, gvagente_cod = l_cliente.Gvagente_cod, rsocial_condi = l_cliente.Rsocial_condi,
            rsoccondi_cod = l_cliente.Rsoccondi_def, monedas_cod = l_cliente.Monedas_cod, cfivazon_def = l_cliente.Cfivazon_cod,
            i_linext = l_lineas.Sum(l => l.Bruto), importe_dto = l_lineas.Sum(l => l.Dto), importe_impu = l_lineas.Sum(l => l.Impu),
            i_pedext = l_lineas.Sum(l => l.Bruto - l.Dto + l.Impu)
        };
        // Share row exclusive mode conflicts with itself, so a concurrent Crea waits here until
        // this transaction ends, which keeps two orders from reading the same max(n_pedido) below.
        // The client read above runs before the lock.
        l_conexion.Execute("lock table pedidos_venta in share row exclusive mode", transaction: l_transaccion);
        // The order number is the highest one for the group, company and order type plus one, or 1
        // when none exists, and comes back through returning. The order is its own revision
        // (ggpedtip_rev, n_pedido_rev, n_revision 0), the billing client is the ordering client,
        // and the parity is fixed at 1.
        var l_n_pedido = l_conexion.ExecuteScalar<int>(
            "insert into pedidos_venta (empgrupo_cod, emp_cod, ggpedtip_cod, n_pedido, ggclipr_cod, ggclipr_fac, gvagente_cod, f_ped, atte, su_ref_ped, " +
            "rsocdir_fac, rsocdir_env, rsocial_condi, rsoccondi_cod, portpag_sn, monedas_cod, i_paridad, cfivazon_def, ggestado_cod, ggmenvio_cod, " +
            "hist_sn, ggpedtip_rev, n_pedido_rev, n_revision, i_linext, i_pedext, f_creacion) " +
            "select @empgrupo_cod, @emp_cod, @ggpedtip_cod, n.n_pedido, @ggclipr_cod, @ggclipr_cod, @gvagente_cod, @f_ped, @atte, @su_ref_ped, " +
            "@rsocdir_fac, @rsocdir_env, @rsocial_condi, @rsoccondi_cod, @portpag_sn, @monedas_cod, 1, @cfivazon_def, @ggestado_cod, @ggmenvio_cod, " +
            "'N', @ggpedtip_cod, n.n_pedido, 0, @i_linext, @i_pedext, now() " +
            "from (select coalesce(max(n_pedido), 0) + 1 as n_pedido from pedidos_venta " +
            "where empgrupo_cod = @empgrupo_cod and emp_cod = @emp_cod and ggpedtip_cod = @ggpedtip_cod) n returning n_pedido", l_pedido, l_transaccion);
        // Dapper runs this insert once per element of the sequence, so an empty line list inserts
        // nothing and leaves the order with zero totals. Lines are numbered 1, 2, … in input
        // order. Every line takes the client's tax zone, and i_netoemp and i_netoext both receive
        // the same neto.
        l_conexion.Execute(
            "insert into pedidos_venta_lineas (empgrupo_cod, emp_cod, ggpedtip_cod, n_pedido, n_lin, gaart_cod, descrip, gaalmnom_cod, c_uni1, " +
            "gaunitip_uni1, c_uni2, gaunitip_uni2, c_unipr, gaunitip_pr, pr_precio, f_entrprev, cfivazon_cod, hist_sn, i_costmedio, i_brutoemp, " +
            "i_dtorecgrl, i_netoemp, i_netoext, i_impu) " +
            "values (@empgrupo_cod, @emp_cod, @ggpedtip_cod, @n_pedido, @n_lin, @gaart_cod, @descrip, @gaalmnom_cod, @c_uni1, " +
            "@gaunitip_uni1, @c_uni2, @gaunitip_uni2, @c_unipr, @gaunitip_pr, @pr_precio, @f_entrprev, @cfivazon_cod, 'N', 0, @bruto, " +
            "@dto, @neto, @neto, @impu)",
            l_lineas.Select((l, i) => new
            {
                empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod, n_pedido = l_n_pedido, n_lin = i + 1,
                gaart_cod = l.Linea.Gaart_cod, descrip = l.Linea.Descrip, gaalmnom_cod = l.Linea.Gaalmnom_cod, c_uni1 = l.Linea.C_uni1,
                gaunitip_uni1 = l.Linea.Gaunitip_uni1, c_uni2 = l.Linea.C_uni2, gaunitip_uni2 = l.Linea.Gaunitip_uni2, c_unipr = l.Linea.C_unipr,
                gaunitip_pr = l.Linea.Gaunitip_pr, pr_precio = l.Linea.Pr_precio ?? 0, f_entrprev = l.Linea.F_entrprev,
                cfivazon_cod = l_cliente.Cfivazon_cod, bruto = l.Bruto, dto = l.Dto, neto = l.Bruto - l.Dto, impu = l.Impu
            }), l_transaccion);
        // Rereads the new order inside the same transaction, where the uncommitted insert is
        // visible, and joins the descriptions for type, client, agent, state, sales conditions,
        // currency and shipping method. Only the client join is inner; the others give null
        // descriptions when no row matches. The discount and tax totals come from the computed
        // parameters, not from columns.
        var l_creado = l_conexion.QuerySingle<PedidoCreado>(
            "select p.ggpedtip_cod, t.descrip as ggpedtip_des, p.n_pedido, p.ggclipr_cod, c.nombre as ggclipr_nom, p.gvagente_cod, a.nombre as gvagente_nom, " +
            "p.f_ped as f_pedido, p.ggestado_cod, e.descrip as ggestado_des, p.rsocial_condi as rsocial_cod, r.nombre as rsocial_nom, p.monedas_cod, " +
            "m.descrip as monedas_des, p.ggmenvio_cod, me.descrip as ggmenvio_des, p.portpag_sn as portpag, p.atte, p.i_linext as importe_lineas, " +
            "@importe_dto as importe_dto, @importe_impu as importe_impu, p.i_pedext as importe_total, p.hist_sn " +
            "from pedidos_venta p " +
            "join clientes c on c.empgrupo_cod = p.empgrupo_cod and c.cod = p.ggclipr_cod " +
            "left join tipos_pedido t on t.cod = p.ggpedtip_cod " +
            "left join agentes a on a.cod = p.gvagente_cod " +
            "left join estados e on e.cod = p.ggestado_cod " +
            "left join razones_sociales r on r.cod = p.rsocial_condi " +
            "left join monedas m on m.cod = p.monedas_cod " +
            "left join metodos_envio me on me.cod = p.ggmenvio_cod " +
            "where p.empgrupo_cod = @empgrupo_cod and p.emp_cod = @emp_cod and p.ggpedtip_cod = @ggpedtip_cod and p.n_pedido = @n_pedido",
            new { l_pedido.empgrupo_cod, l_pedido.emp_cod, l_pedido.ggpedtip_cod, n_pedido = l_n_pedido, l_pedido.importe_dto, l_pedido.importe_impu },
            l_transaccion);
        // Commit comes after the closing read, so a failure in that read also undoes the order and
        // its lines.
        l_transaccion.Commit();
        return l_creado;
    }

    /// <summary>
    /// El albarán copia del pedido su cliente, direcciones, condiciones y moneda; cada línea confirmada es una línea del albarán con el
    /// artículo y el precio de la del pedido, su almacén y sus cantidades, e importes en proporción a la cantidad; sus lotes van a
    /// albaranes_venta_lotes, y la cantidad confirmada se suma a la servida de la línea del pedido.
    /// </summary>
    public void Confirma(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_ggalbtip_cod, int? p_n_albaran,
        DateTime p_f_albaran, string? p_su_ref_alb, IEnumerable<LineaConfirmada> p_lineas)
    {
        using var l_conexion = m_fuente.OpenConnection();
        using var l_transaccion = l_conexion.BeginTransaction();
        // Same self-conflicting lock as in Crea, here on albaranes_venta, so concurrent
        // confirmations cannot compute the same next delivery note number.
        l_conexion.Execute("lock table albaranes_venta in share row exclusive mode", transaction: l_transaccion);
        // Copies the header from the stored order picked by c_claves, cross joined with the next
        // number for the group, company and delivery note type. A given p_n_albaran is used as it
        // is; null takes max plus one, for example 1 when the type has no notes yet. The line and
        // note totals start at 0 and are filled in by the last update.
        var l_n_albaran = l_conexion.ExecuteScalar<int>(
            "insert into albaranes_venta (empgrupo_cod, emp_cod, ggalbtip_cod, n_albaran, empgrupo_opc, tip_vc_opc, ggclipr_cod, central_cod, f_albaran, " +
            "atte, su_ref_alb, rsocdirfac_cod, rsocial_condi, rsocdirenv_cod, rsoccondi_cod, rsocdomic_cod, rsocvacnom_cod, cif_fob, portpag_sn, " +
            "gatariftip_cod, i_linext, i_albext, monedas_cod, parifija_sn, i_paridad, ggestado_cod, ggvehiculo_cod, ggmenvio_cod, gvfacnivel_cod, " +
            "ggestcampa_cod, hist_sn, f_creacion, gvagente_cod, ggaval_cod, ggclipr_fac, rsocial_direnv, ggfacagrup_cod, rsocial_trans, " +
            "rsocdir_trans, ggmodtr_cod, cfivalibro_cod, cfivaclase_cod, cfivazon_def) " +
            "select empgrupo_cod, emp_cod, @ggalbtip_cod, coalesce(@n_albaran, n.n_albaran), empgrupo_opc, tip_vcap_opc, ggclipr_cod, central_cod, @f_albaran, " +
            "atte, @su_ref_alb, rsocdir_fac, rsocial_condi, rsocdir_env, rsoccondi_cod, rsocdomic_cod, rsocvacnom_cod, cif_fob, portpag_sn, " +
            "gatariftip_cod, 0, 0, monedas_cod, parifija_sn, i_paridad, ggestado_cod, ggvehiculo_cod, ggmenvio_cod, gvfacnivel_cod, " +
            "ggestcampa_cod, 'N', now(), gvagente_cod, ggaval_cod, ggclipr_fac, rsocial_direnv, ggfacagrup_cod, rsocial_trans, " +
            "rsocdir_trans, ggmodtr_cod, cfivalibro_cod, cfivaclase_cod, cfivazon_def " +
            "from pedidos_venta, (select coalesce(max(n_albaran), 0) + 1 as n_albaran from albaranes_venta " +
            " where empgrupo_cod = @empgrupo_cod and emp_cod = @emp_cod and ggalbtip_cod = @ggalbtip_cod) n " +
            $"where {c_claves} returning n_albaran",
            new
            {
                empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod, n_pedido = p_n_pedido, ggalbtip_cod = p_ggalbtip_cod,
                n_albaran = p_n_albaran, f_albaran = p_f_albaran, su_ref_alb = p_su_ref_alb
            }, l_transaccion);
        // Key of the new delivery note, used only by the closing totals update.
        var l_albaran = new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggalbtip_cod = p_ggalbtip_cod, n_albaran = l_n_albaran };
        var l_n_lin_alb = 0;
        foreach (var l_linea in p_lineas)
        {
            // A null C_uni2 becomes 0, so the line insert and the served-quantity update receive a
            // number rather than null.
            var l_valores = new
            {
                empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod, n_pedido = p_n_pedido, ggalbtip_cod = p_ggalbtip_cod,
                n_albaran = l_n_albaran, n_lin_alb = (++l_n_lin_alb).ToString(), n_lin = l_linea.N_lin, gaalmnom_cod = l_linea.Gaalmnom_cod,
                c_uni1 = l_linea.C_uni1, gaunitip_uni1 = l_linea.Gaunitip_uni1, c_uni2 = l_linea.C_uni2 ?? 0, gaunitip_uni2 = l_linea.Gaunitip_uni2
            };
            // Copies article, description, price and codes from order line N_lin and scales its
            // amounts by f = confirmed c_uni1 / order c_uni1. Example: an order line with c_uni1
            // 10 and i_brutoemp 30, confirmed for 4, gives f 0.4 and i_brutoemp 12.00. nullif
            // turns an order quantity of 0 into null, so f falls back to 0 and c_unipr becomes
            // null. If no order line matches, no row is inserted.
            l_conexion.Execute(
                "insert into albaranes_venta_lineas (empgrupo_cod, emp_cod, ggalbtip_cod, n_albaran, n_lin, empgrupo_opc, emp_opc, gaart_cod, descrip, " +
                "gaalmnom_cod, c_uni1, gaunitip_uni1, c_uni2, gaunitip_uni2, c_unipr, gaunitip_pr, pr_precio, i_cosmedio, i_brutoemp, i_dtorecgrl, " +
                "i_netoemp, i_netoext, i_impu, i_comi, i_portes, i_financ, cfcta_cod, tip_vc_opc, ggpedtip_opc, ggpedlin_n_ped, ggpedlin_n_lin, " +
                "hist_sn, cfivatip_cod, cfivazon_cod, gatariftip_cod, ggestcampa_cod) " +
                "select @empgrupo_cod, @emp_cod, @ggalbtip_cod, @n_albaran, @n_lin_alb, empgrupo_opc, emp_opc, gaart_cod, descrip, " +
                "@gaalmnom_cod, @c_uni1, @gaunitip_uni1, @c_uni2, @gaunitip_uni2, c_unipr * @c_uni1 / nullif(c_uni1, 0), gaunitip_pr, pr_precio, i_costmedio, " +
                "round(i_brutoemp * f, 2), round(coalesce(i_dtorecgrl, 0) * f, 2), round(i_netoemp * f, 2), round(i_netoext * f, 2), " +
                "round(coalesce(i_impu, 0) * f, 2), round(coalesce(i_comi, 0) * f, 2), round(coalesce(i_portes, 0) * f, 2), " +
                "round(coalesce(i_financ, 0) * f, 2), cfcta_cod, tip_vc_opc, ggpedtip_cod, n_pedido, n_lin, " +
                "'N', cfivatip_cod, cfivazon_cod, gatariftip_cod, ggestcampa_cod " +
                "from pedidos_venta_lineas, lateral (select coalesce(@c_uni1 / nullif(c_uni1, 0), 0) as f) x " +
                $"where {c_claves} and n_lin = @n_lin", l_valores, l_transaccion);
            // Adds the confirmed quantities to what the order line has already served. coalesce
            // treats a null served quantity as 0, so repeated confirmations accumulate.
            l_conexion.Execute(
                "update pedidos_venta_lineas set c_serv1 = coalesce(c_serv1, 0) + @c_uni1, c_serv2 = coalesce(c_serv2, 0) + @c_uni2 " +
                $"where {c_claves} and n_lin = @n_lin", l_valores, l_transaccion);
            // Inserts one row per lot, once per element, so a line with no lots adds none. A lot's
            // n_lin is the delivery note line number from l_n_lin_alb, not the order line number.
            l_conexion.Execute(
                "insert into albaranes_venta_lotes (empgrupo_cod, emp_cod, ggalbtip_cod, n_albaran, n_lin, lote, gaubic_cod, c_uni1, c_uni2) " +
                "values (@empgrupo_cod, @emp_cod, @ggalbtip_cod, @n_albaran, @n_lin, @lote, @gaubic_cod, @c_uni1, @c_uni2)",
                l_linea.Lotes.Select(l => new
                {
                    empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggalbtip_cod = p_ggalbtip_cod, n_albaran = l_n_albaran, n_lin = l_valores.n_lin_alb,
                    lote = l.Lote, gaubic_cod = l.Gaubic_cod, c_uni1 = l.C_uni1, c_uni2 = l.C_uni2
                }), l_transaccion);
        }
        // Recomputes the header totals from all lines of this delivery note: i_linext is the sum
        // of the brutos and i_albext the sum of neto plus tax, both 0 when no line was inserted.
        l_conexion.Execute(
            "update albaranes_venta set (i_linext, i_albext) = (select coalesce(sum(i_brutoemp), 0), coalesce(sum(i_netoext + i_impu), 0) " +
            "from albaranes_venta_lineas l where l.empgrupo_cod = @empgrupo_cod and l.emp_cod = @emp_cod and l.ggalbtip_cod = @ggalbtip_cod " +
            "and l.n_albaran = @n_albaran) " +
            "where empgrupo_cod = @empgrupo_cod and emp_cod = @emp_cod and ggalbtip_cod = @ggalbtip_cod and n_albaran = @n_albaran", l_albaran, l_transaccion);
        // Commit comes after the totals, so the header, lines, lots and served quantities are
        // written together or not at all.
        l_transaccion.Commit();
    }
}
