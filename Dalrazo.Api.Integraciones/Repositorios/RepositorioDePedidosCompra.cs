/*
 * Reads purchase orders and their lines through a shared NpgsqlDataSource. An order is keyed by
 * group, company, order type code and number, and a line adds its line number. Each method passes
 * a table name and an anonymous object of key columns to the Dame or DameLista helpers. Unlike the
 * repositories with nullable paging, page and size here are required ints passed through
 * unchanged.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDePedidosCompra;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Pedidos de compra y sus líneas, en las tablas pedidos_compra y pedidos_compra_lineas.
/// </summary>
public class RepositorioDePedidosCompra : IRepositorioDePedidosCompra
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDePedidosCompra(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
        => Dame(p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido) != null;

    public PedidoCompra Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
    {
        return m_fuente.Dame<PedidoCompra>("pedidos_compra", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod, n_pedido = p_n_pedido })!;
    }

    public IEnumerable<PedidoCompra> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // No defaults are applied, so whatever page and size the caller sends reach DameLista as
        // given. Orders of every type in the company are listed together.
        return m_fuente.DameLista<PedidoCompra>("pedidos_compra", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    public LineaPedidoCompra DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin)
    {
        // The line key repeats the full order key plus n_lin, so line numbers only need to be
        // unique within one order.
        return m_fuente.Dame<LineaPedidoCompra>("pedidos_compra_lineas", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod,
            n_pedido = p_n_pedido, n_lin = p_n_lin })!;
    }

    public IEnumerable<LineaPedidoCompra> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_condicion,
        Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<LineaPedidoCompra>("pedidos_compra_lineas", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggpedtip_cod = p_ggpedtip_cod,
            n_pedido = p_n_pedido }, p_condicion, p_orden, p_pagina, p_elementos);
    }
}
