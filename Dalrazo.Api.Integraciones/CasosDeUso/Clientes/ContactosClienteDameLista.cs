/*
 * Lists a client's contacts through the repository with caller filters, order and paging, mapping
 * each repository row to the interface's contact record and returning them as an array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Lista de los contactos de un cliente.
/// </summary>
public class ContactosClienteDameLista : IContactosClienteDameLista
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ContactosClienteDameLista(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IContactosClienteDameLista.ContactoRsocial[] Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        // Missing paging means page 1 with int.MaxValue elements, so a call with both values null
        // asks for every matching contact in one page.
        return m_repositorio.DameListaContactos(p_empgrupo_cod, p_ggclipr_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IContactosClienteDameLista.ContactoRsocial(r.Contactip_cod, r.Nombre, r.Telefonos, r.Telefax, r.E_mail, r.Comentario,
                r.Telefmovil))
            .ToArray();
    }
}
