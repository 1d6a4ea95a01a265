/*
 * Reads and writes suppliers of a company group through a shared NpgsqlDataSource. Contacts and
 * classifications are keyed by the supplier code, stored as ggclipr_cod in the child tables and as
 * cod in proveedores. Reads pass a table name and an anonymous object of key columns to Dame or
 * DameLista. The two write methods send a whole Proveedor together with the group code, and the
 * update also sends the supplier code.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeProveedores;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Proveedores y sus clasificaciones y contactos, en las tablas proveedores, proveedores_clasificaciones y proveedores_contactos.
/// </summary>
public class RepositorioDeProveedores : IRepositorioDeProveedores
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDeProveedores(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    /// <summary>
    /// Existence is a full fetch tested against null. It depends on Dame returning null for a
    /// missing supplier despite its non-nullable signature.
    /// </summary>
    public bool Existe(string p_empgrupo_cod, int p_ggclipr_cod) => Dame(p_empgrupo_cod, p_ggclipr_cod) != null;

    public Proveedor Dame(string p_empgrupo_cod, int p_ggclipr_cod)
    {
        return m_fuente.Dame<Proveedor>("proveedores", new { empgrupo_cod = p_empgrupo_cod, cod = p_ggclipr_cod })!;
    }

    public IEnumerable<Proveedor> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Proveedor>("proveedores", new { empgrupo_cod = p_empgrupo_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }

    public IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Clasificacion>("proveedores_clasificaciones", new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod },
            p_condicion, p_orden, p_pagina, p_elementos);
    }

    public IEnumerable<Contacto> DameListaContactos(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Contacto>("proveedores_contactos", new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod },
            p_condicion, p_orden, p_pagina, p_elementos);
    }

    public Contacto? DameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
    {
        // A contact is identified by contact type and name. Two contacts of one type with the same
        // name would share a key.
        return m_fuente.Dame<Contacto>("proveedores_contactos",
            new { empgrupo_cod = p_empgrupo_cod, ggclipr_cod = p_ggclipr_cod, contactip_cod = p_contactip_cod, nombre = p_nombre });
    }

    public void CreaProveedor(string p_empgrupo_cod, Proveedor p_proveedor)
    {
        // The group code goes as a separate object beside the supplier, so the caller does not set
        // it on p_proveedor.
        m_fuente.Inserta("proveedores", p_proveedor, new { empgrupo_cod = p_empgrupo_cod });
    }

    public void ModificaProveedor(string p_empgrupo_cod, int p_ggclipr_cod, Proveedor p_proveedor)
    {
        // The group code and the supplier code given as arguments select the row to change.
        m_fuente.Actualiza("proveedores", p_proveedor, new { empgrupo_cod = p_empgrupo_cod, cod = p_ggclipr_cod });
    }
}
