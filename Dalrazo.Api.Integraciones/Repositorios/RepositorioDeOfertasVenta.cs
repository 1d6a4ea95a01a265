/*
 * Stores offers and their revision, chapter and line children in tables that share one name
 * prefix, so the same code serves sale offers and, through the protected constructor, other
 * prefixes such as the purchase offers. Reads and updates go through the data source's Dame,
 * DameLista and Actualiza helpers, with anonymous key objects that gain one column per level. Each
 * creation runs on one connection and one transaction: it locks, takes the next number as max plus
 * one within the parent, inserts and commits. Only then does it read the new row back through the
 * data source.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Dapper;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeOfertasVenta;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Ofertas de venta con sus revisiones, capítulos y líneas, en las tablas ofertas_venta, ofertas_venta_revisiones,
/// ofertas_venta_capitulos y ofertas_venta_lineas; el tipo de oferta de cada empresa, en ofertas_venta_tipos.
/// </summary>
public class RepositorioDeOfertasVenta : IRepositorioDeOfertasVenta
{
    private readonly NpgsqlDataSource m_fuente;
    /// <summary>
    /// Table names are built once from the prefix and placed into the SQL text, whereas key values
    /// always travel as parameters.
    /// </summary>
    private readonly string m_ofertas;
    private readonly string m_revisiones;
    private readonly string m_capitulos;
    private readonly string m_lineas;
    private readonly string m_tipos;

    /// <summary>
    /// Sale offers use the ofertas_venta prefix, which gives ofertas_venta_revisiones,
    /// ofertas_venta_capitulos, ofertas_venta_lineas and ofertas_venta_tipos.
    /// </summary>
    public RepositorioDeOfertasVenta(NpgsqlDataSource p_fuente) : this(p_fuente, "ofertas_venta")
    {
    }

    /// <summary>
    /// El mismo repositorio sobre las tablas cuyo nombre empieza por p_ofertas.
    /// </summary>
    protected RepositorioDeOfertasVenta(NpgsqlDataSource p_fuente, string p_ofertas)
    {
        m_fuente = p_fuente;
        m_ofertas = p_ofertas;
        m_revisiones = m_ofertas + "_revisiones";
        m_capitulos = m_ofertas + "_capitulos";
        m_lineas = m_ofertas + "_lineas";
        m_tipos = m_ofertas + "_tipos";
    }

    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
        => Dame(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe) != null;

    /// <summary>
    /// The offer key is group, company, type and number; every child table repeats these four
    /// columns and adds its own level.
    /// </summary>
    public OfertaVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
    {
        return m_fuente.Dame<OfertaVenta>(m_ofertas, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe })!;
    }

    public IEnumerable<OfertaVenta> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<OfertaVenta>(m_ofertas, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod }, p_filtros, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Oferta nueva del tipo de oferta de la empresa, con el siguiente número de ese tipo y su primera revisión; null si la empresa no tiene tipo.
    /// </summary>
    public OfertaVenta Crea(string p_empgrupo_cod, string p_emp_cod)
    {
        // The connection and the transaction are disposed on every exit, so a return before Commit
        // rolls back and releases the row lock.
        using var l_conexion = m_fuente.OpenConnection();
        using var l_transaccion = l_conexion.BeginTransaction();
        // For update locks the company's type row until the transaction ends, so concurrent
        // creations for the same company wait here, and each then sees the others' committed
        // offers in its max. If there is no row, the method returns null with nothing written;
        // more than one row makes QuerySingleOrDefault throw.
        var l_tipo = l_conexion.QuerySingleOrDefault<string>(
            $"select ggofetip_cod from {m_tipos} where empgrupo_cod = @empgrupo_cod and emp_cod = @emp_cod for update",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod }, l_transaccion);
        if (l_tipo == null)
            return null!;
        // Numbers run per group, company and type: with offers 1 to 7 the new one is 8, and the
        // first gets coalesce(null, 0) + 1 = 1.
        var l_n_ofe = l_conexion.ExecuteScalar<int>(
            $"select coalesce(max(n_ofe), 0) + 1 from {m_ofertas} where empgrupo_cod = @empgrupo_cod and emp_cod = @emp_cod and ggofetip_cod = @ggofetip_cod",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = l_tipo }, l_transaccion);
        // The offer and its first revision are written with the same columns and values: revision
        // 1, ggofetip_rev and n_ofe_rev pointing back to the offer itself, i_linext and i_ofeext
        // 0, i_paridad 1 and today's date as f_ofe.
        foreach (var l_tabla in new[] { m_ofertas, m_revisiones })
            l_conexion.Execute(
                $"insert into {l_tabla} (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, f_ofe, i_linext, i_ofeext, i_paridad, ggofetip_rev, n_ofe_rev, n_revision) " +
                "values (@empgrupo_cod, @emp_cod, @ggofetip_cod, @n_ofe, @f_ofe, 0, 0, 1, @ggofetip_cod, @n_ofe, 1)",
                new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = l_tipo, n_ofe = l_n_ofe, f_ofe = DateTime.Today }, l_transaccion);
        l_transaccion.Commit();
        // Dame reads through the data source, not through this transaction, so it must come after
        // Commit to see the new offer.
        return Dame(p_empgrupo_cod, p_emp_cod, l_tipo, l_n_ofe);
    }

    public bool ExisteRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
        => DameRevision(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision) != null;

    public Revision DameRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
    {
        return m_fuente.Dame<Revision>(m_revisiones, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision })!;
    }

    public IEnumerable<Revision> DameListaRevisiones(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
    {
        // Page 1 with int.MaxValue elements and no filter or order asks for every revision of the
        // offer at once.
        return m_fuente.DameLista<Revision>(m_revisiones, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe }, null, null, 1, int.MaxValue);
    }

    public void ModificaRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, Revision p_registro)
    {
        // When the record's own values for key columns differ from these keys, Actualiza throws
        // ArgumentException, so this call cannot move a revision to another offer or number.
        m_fuente.Actualiza(m_revisiones, p_registro, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision });
    }

    public bool ExisteCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
        => DameCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo) != null;

    public Capitulo DameCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
    {
        // A chapter's number is its orden column; the lines table refers to it as
        // ggofecapit_orden.
        return m_fuente.Dame<Capitulo>(m_capitulos, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision, orden = p_capitulo })!;
    }

    public IEnumerable<Capitulo> DameListaCapitulos(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision,
        Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Capitulo>(m_capitulos, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision },
            p_filtros, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Capítulo nuevo de la revisión, con el orden siguiente al último.
    /// </summary>
    public Capitulo CreaCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
    {
        using var l_conexion = m_fuente.OpenConnection();
        using var l_transaccion = l_conexion.BeginTransaction();
        // Share row exclusive conflicts both with itself and with the lock that inserts take, so
        // only one chapter creation at a time can compute the next orden; the lock lasts until
        // Commit or disposal.
        l_conexion.Execute($"lock table {m_capitulos} in share row exclusive mode", transaction: l_transaccion);
        // Insert and numbering are one statement. An aggregate without group by always yields one
        // row, so exactly one chapter is inserted even when the revision has none, and it gets
        // orden 1; with orders 1 to 3 present it gets 4. Returning hands back the number used for
        // the read-back.
        var l_orden = l_conexion.ExecuteScalar<int>(
            $"insert into {m_capitulos} (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, orden) " +
            $"select @empgrupo_cod, @emp_cod, @ggofetip_cod, @n_ofe, @n_revision, coalesce(max(orden), 0) + 1 from {m_capitulos} " +
            "where empgrupo_cod = @empgrupo_cod and emp_cod = @emp_cod and ggofetip_cod = @ggofetip_cod and n_ofe = @n_ofe and n_revision = @n_revision " +
            "returning orden",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision }, l_transaccion);
        l_transaccion.Commit();
        return DameCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, l_orden);
    }

    public void ModificaCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Capitulo p_registro)
    {
        m_fuente.Actualiza(m_capitulos, p_registro, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision, orden = p_capitulo });
    }

    public bool ExisteLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
        => DameLinea(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin) != null;

    public Linea DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
    {
        return m_fuente.Dame<Linea>(m_lineas, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision,
            ggofecapit_orden = p_capitulo, n_lin = p_n_lin })!;
    }

    public IEnumerable<Linea> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo,
        Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Linea>(m_lineas, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision,
            ggofecapit_orden = p_capitulo }, p_filtros, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Línea nueva del capítulo, con el número siguiente al último y cantidades, precio e importes a 0.
    /// </summary>
    public Linea CreaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
    {
        using var l_conexion = m_fuente.OpenConnection();
        using var l_transaccion = l_conexion.BeginTransaction();
        // This is the same lock as for chapters, and it covers every line in the table, not only
        // this chapter's lines.
        l_conexion.Execute($"lock table {m_lineas} in share row exclusive mode", transaction: l_transaccion);
        var l_n_lin = l_conexion.ExecuteScalar<int>(
            $"insert into {m_lineas} (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, ggofecapit_orden, n_lin, " +
            "c_uni1, c_uni2, pr_precio, i_netoext, i_netoemp, i_brutoemp, i_costmedio) " +
            $"select @empgrupo_cod, @emp_cod, @ggofetip_cod, @n_ofe, @n_revision, @ggofecapit_orden, coalesce(max(n_lin), 0) + 1, 0, 0, 0, 0, 0, 0, 0 from {m_lineas} " +
            "where empgrupo_cod = @empgrupo_cod and emp_cod = @emp_cod and ggofetip_cod = @ggofetip_cod and n_ofe = @n_ofe and n_revision = @n_revision " +
            "and ggofecapit_orden = @ggofecapit_orden returning n_lin",
            new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision, ggofecapit_orden = p_capitulo }, l_transaccion);
        l_transaccion.Commit();
        // As in Crea, the read-back comes after Commit because it goes through the data source.
        return DameLinea(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, l_n_lin);
    }

    public void ModificaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin, Linea p_registro)
    {
        // The key object names the chapter ggofecapit_orden to match the lines table, so Actualiza
        // refuses a record that carries a different chapter or line number.
        m_fuente.Actualiza(m_lineas, p_registro, new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision,
            ggofecapit_orden = p_capitulo, n_lin = p_n_lin });
    }
}
