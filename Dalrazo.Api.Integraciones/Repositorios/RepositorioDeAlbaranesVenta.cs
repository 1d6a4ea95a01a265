/*
 * Reads sales delivery notes and their lines through the ConsultaDeLista helpers, always narrowing
 * by group and company. A note is keyed by group, company, note type and number, and a line adds
 * its line number. Dame and DameLinea yield null when no row matches, which Existe tests.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeAlbaranesVenta;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Albaranes de venta y sus líneas, en las tablas albaranes_venta y albaranes_venta_lineas.
/// </summary>
public class RepositorioDeAlbaranesVenta : IRepositorioDeAlbaranesVenta
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeAlbaranesVenta(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran)
        => Dame(p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran) != null;

    public AlbaranVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran)
    {
        return m_fuente.Dame<AlbaranVenta>("albaranes_venta", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggalbtip_cod = p_ggalbtip_cod, n_albaran = p_n_albaran })!;
    }

    /// <summary>
    /// Lists the notes of one company in one group, with the client's filter, order and paging;
    /// filter and order fields must be parameters of AlbaranVenta.
    /// </summary>
    public IEnumerable<AlbaranVenta> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<AlbaranVenta>("albaranes_venta", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// The line number is bound as a string, so 3 is sent as "3".
    /// </summary>
    public LineaAlbaranVenta DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, int p_n_lin)
    {
        return m_fuente.Dame<LineaAlbaranVenta>("albaranes_venta_lineas",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggalbtip_cod = p_ggalbtip_cod, n_albaran = p_n_albaran, n_lin = p_n_lin.ToString() })!;
    }

    /// <summary>
    /// Lists every line of one note; filter and order fields must be parameters of
    /// LineaAlbaranVenta.
    /// </summary>
    public IEnumerable<LineaAlbaranVenta> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, Condicion p_condicion,
        Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<LineaAlbaranVenta>("albaranes_venta_lineas",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggalbtip_cod = p_ggalbtip_cod, n_albaran = p_n_albaran }, p_condicion, p_orden, p_pagina, p_elementos);
    }
}
