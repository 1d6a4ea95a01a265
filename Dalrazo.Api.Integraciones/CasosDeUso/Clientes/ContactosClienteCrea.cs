/*
 * Adds a contact to a client after two checks against the client repository: the client must
 * exist, and no contact with the same type code and name may already exist for it. Only then is a
 * Contacto record built from the arguments and handed to CreaContacto.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Alta de un contacto de un cliente.
/// </summary>
public class ContactosClienteCrea : IContactosClienteCrea
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ContactosClienteCrea(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_Contactip_cod, string p_Nombre, string p_Telefonos, string p_Telefax,
        string p_E_mail, string p_Comentario, string p_Telefmovil)
    {
        // The client check comes first, so a missing client is reported as not found and never as
        // a duplicate contact.
        if (!m_repositorio.Existe(p_empgrupo_cod, p_ggclipr_cod))
            throw new NoEncontradoException($"No existe el cliente {p_ggclipr_cod} del grupo '{p_empgrupo_cod}'.");
        if (m_repositorio.DameContacto(p_empgrupo_cod, p_ggclipr_cod, p_Contactip_cod, p_Nombre) != null)
            throw new ArgumentException($"El contacto '{p_Contactip_cod}' '{p_Nombre}' del cliente {p_ggclipr_cod} ya existe.");
        m_repositorio.CreaContacto(p_empgrupo_cod, p_ggclipr_cod,
            new IRepositorioDeClientes.Contacto(p_Contactip_cod, p_Nombre, p_Telefonos, p_Telefax, p_E_mail, p_Comentario, p_Telefmovil));
    }
}
