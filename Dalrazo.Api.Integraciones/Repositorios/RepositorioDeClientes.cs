/*
 * Reads and writes clients and their classification, address and contact rows in PostgreSQL, every
 * row scoped by company group code and, for the child tables, also by client code. Reads go
 * through the data source's Dame and DameLista helpers with an anonymous object of key columns.
 * Writes go through the EscrituraDeRegistros extensions, which turn record constructor parameters
 * into columns. Client codes are assigned here, one above the group's highest, under a table lock.
 */
using System.Transactions;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Dapper;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeClientes;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Clientes y sus clasificaciones, direcciones y contactos, en las tablas clientes, clientes_clasificaciones, clientes_direcciones y clientes_contactos.
/// </summary>
public class RepositorioDeClientes : IRepositorioDeClientes
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeClientes(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    /// <summary>
    /// Existence reads the whole client through Dame and treats null as absent; the ! in Dame only
    /// hides that null from the compiler.
    /// </summary>
    public bool Existe(string p_empgrupo_cod, int p_ggclipr_cod) => Dame(p_empgrupo_cod, p_ggclipr_cod) != null;

    public Cliente Dame(string p_empgrupo_cod, int p_ggclipr_cod)
    {
        return m_fuente.Dame<Cliente>("clientes", new { empgrupo_cod = p_empgrupo_cod, cod = p_ggclipr_cod })!;
    }

    public IEnumerable<Cliente> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Cliente>("clientes", new { empgrupo_cod = p_empgrupo_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    public Cliente CreaCliente(string p_empgrupo_cod, string p_nombre, string p_rsocial_cod, string p_rsocdir_fac, string p_rsocial_condi,
        string p_rsoccondi_def, string p_rsocdir_env, string p_rsocdir_pag, string p_web, decimal? p_riesgocon, DateTime? p_f_alta,
        DateTime? p_f_baja, DateTime? p_f_ult_ope, string p_ggmenvio_cod, string p_ggestado_cod, int? p_gvagente_cod, string p_rsocdir_cor)
    {
        // The scope wraps both the code read and the insert so that they commit together or not at
        // all; if anything throws before Complete, disposing the scope rolls back.
        using var l_ambito = new TransactionScope();
        int l_cod;
        using (var l_conexion = m_fuente.OpenConnection())
            l_cod = l_conexion.ExecuteScalar<int>("lock table clientes in share row exclusive mode; select coalesce(max(cod), 0) + 1 from clientes where empgrupo_cod = @p_empgrupo_cod", new { p_empgrupo_cod });
        var l_cliente = new Cliente(l_cod, p_nombre, p_rsocial_cod, p_rsocdir_fac, p_rsocial_condi, p_rsoccondi_def, p_rsocdir_env, p_rsocdir_pag,
            p_web, p_riesgocon, p_f_alta, p_f_baja, p_f_ult_ope, p_ggmenvio_cod, p_ggestado_cod, p_gvagente_cod, p_rsocdir_cor);
        // Inserta adds empgrupo_cod from the key object as an extra column whenever it is not
        // among the record's own columns.
        m_fuente.Inserta("clientes", l_cliente, new { empgrupo_cod = p_empgrupo_cod });
        l_ambito.Complete();
        return l_cliente;
    }

    public void ModificaCliente(string p_empgrupo_cod, int p_ggclipr_cod, Cliente p_cliente)
    {
        // If the record's own value for a key column differs from these keys, Actualiza throws
        // ArgumentException, so this call cannot change a client's code.
        m_fuente.Actualiza("clientes", p_cliente, new { empgrupo_cod = p_empgrupo_cod, cod = p_ggclipr_cod });
    }

    public IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Clasificacion>("clientes_clasificaciones", new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod },
            p_condicion, p_orden, p_pagina, p_elementos);
    }

    public IEnumerable<Direccion> DameListaDirecciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Direccion>("clientes_direcciones", new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod },
            p_condicion, p_orden, p_pagina, p_elementos);
    }

    public IEnumerable<Contacto> DameListaContactos(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Contacto>("clientes_contactos", new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod },
            p_condicion, p_orden, p_pagina, p_elementos);
    }

    public Contacto DameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
    {
        // Contacts have no number: the type code and the name together identify one within a
        // client, so the same four keys serve read, update and delete.
        return m_fuente.Dame<Contacto>("clientes_contactos", ClavesDeContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre))!;
    }

    public void CreaContacto(string p_empgrupo_cod, int p_ggclipr_cod, Contacto p_contacto)
    {
        m_fuente.Inserta("clientes_contactos", p_contacto, new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod });
    }

    public void ModificaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, Contacto p_contacto)
    {
        // Because nombre is part of the key, if Contacto carries a nombre different from p_nombre,
        // Actualiza throws ArgumentException instead of renaming the contact.
        m_fuente.Actualiza("clientes_contactos", p_contacto, ClavesDeContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre));
    }

    public void EliminaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
    {
        m_fuente.Elimina("clientes_contactos", ClavesDeContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre));
    }

    private static object ClavesDeContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
    {
        return new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod, contactip_cod = p_contactip_cod, nombre = p_nombre };
    }
}
