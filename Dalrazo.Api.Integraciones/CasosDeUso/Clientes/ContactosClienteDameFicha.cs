/*
 * Reads one contact of a client, keyed by group code, client number, contact type code and name,
 * and copies its seven fields into the record the use-case interface returns.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Ficha de un contacto de un cliente.
/// </summary>
public class ContactosClienteDameFicha : IContactosClienteDameFicha
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ContactosClienteDameFicha(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IContactosClienteDameFicha.ContactoRsocial Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
    {
        // A null from DameContacto means no contact has that key; it becomes NoEncontradoException
        // instead of a null result, so callers never receive null.
        var l_registro = m_repositorio.DameContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre)
                         ?? throw new NoEncontradoException($"No existe el contacto '{p_contactip_cod}' '{p_nombre}' del cliente {p_ggclipr_cod}.");
        return new IContactosClienteDameFicha.ContactoRsocial(l_registro.Contactip_cod, l_registro.Nombre, l_registro.Telefonos,
            l_registro.Telefax, l_registro.E_mail, l_registro.Comentario, l_registro.Telefmovil);
    }
}
