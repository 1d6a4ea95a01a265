/*
 * Deletes one contact of a client, first confirming through DameContacto that a contact with that
 * type code and name exists.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Baja de un contacto de un cliente.
/// </summary>
public class ContactosClienteElimina : IContactosClienteElimina
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ContactosClienteElimina(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
    {
        // The existence check runs before EliminaContacto, so an unknown key ends in
        // NoEncontradoException and the delete is never called.
        if (m_repositorio.DameContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre) == null)
            throw new NoEncontradoException($"No existe el contacto '{p_contactip_cod}' '{p_nombre}' del cliente {p_ggclipr_cod}.");
        m_repositorio.EliminaContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre);
    }
}
