/*
 * Updates a client's contact by reading the stored record, applying the JSON Patch operations to
 * it with OperacionesJsonPatch.Aplica and passing the patched record to ModificaContacto.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Modifica los campos de un contacto de un cliente con operaciones JSON Patch.
/// </summary>
public class ContactosClienteModifica : IContactosClienteModifica
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ContactosClienteModifica(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, JsonPatchOperacion[] p_peticion)
    {
        var l_registro = m_repositorio.DameContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre)
                         ?? throw new NoEncontradoException($"No existe el contacto '{p_contactip_cod}' '{p_nombre}' del cliente {p_ggclipr_cod}.");
        // The row is located by the original key arguments, not by fields in the patched record,
        // even when the patch changes the type code or name.
        m_repositorio.ModificaContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, OperacionesJsonPatch.Aplica(l_registro, p_peticion));
    }
}
