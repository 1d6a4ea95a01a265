/*
 * Applies JSON Patch operations to an existing client in four steps: check existence, load the
 * current record with Dame, let OperacionesJsonPatch.Aplica produce the changed record, and write
 * it back with ModificaCliente. If the check or Aplica throws, ModificaCliente is never reached.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Modifica los campos de un cliente con operaciones JSON Patch.
/// </summary>
public class ClientesModifica : IClientesModifica
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ClientesModifica(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_peticion)
    {
        if (!m_repositorio.Existe(p_empgrupo_cod, p_ggclipr_cod))
            throw new NoEncontradoException($"No existe el cliente {p_ggclipr_cod} del grupo '{p_empgrupo_cod}'.");
        var l_registro = OperacionesJsonPatch.Aplica(m_repositorio.Dame(p_empgrupo_cod, p_ggclipr_cod), p_peticion);
        m_repositorio.ModificaCliente(p_empgrupo_cod, p_ggclipr_cod, l_registro);
    }
}
