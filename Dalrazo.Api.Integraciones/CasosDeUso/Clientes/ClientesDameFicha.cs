/*
 * Returns one client of a company group. Existe guards Dame, so an unknown code throws
 * NoEncontradoException whose message names both the client code and the quoted group code. The
 * loaded record is copied into IClientesDameFicha.Cliente with the same seventeen fields, in the
 * same order, that ClientesCrea and ClientesDameLista return.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Ficha de un cliente.
/// </summary>
public class ClientesDameFicha : IClientesDameFicha
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ClientesDameFicha(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IClientesDameFicha.Cliente Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod)
    {
        if (!m_repositorio.Existe(p_empgrupo_cod, p_ggclipr_cod))
            throw new NoEncontradoException($"No existe el cliente {p_ggclipr_cod} del grupo '{p_empgrupo_cod}'.");
        var l_registro = m_repositorio.Dame(p_empgrupo_cod, p_ggclipr_cod);
        return new IClientesDameFicha.Cliente(l_registro.Cod, l_registro.Nombre, l_registro.Rsocial_cod, l_registro.Rsocdir_fac,
            l_registro.Rsocial_condi, l_registro.Rsoccondi_def, l_registro.Rsocdir_env, l_registro.Rsocdir_pag, l_registro.Web,
            l_registro.Riesgocon, l_registro.F_alta, l_registro.F_baja, l_registro.F_ult_ope, l_registro.Ggmenvio_cod,
            l_registro.Ggestado_cod, l_registro.Gvagente_cod, l_registro.Rsocdir_cor);
    }
}
