/*
 * Creates a client in a company group from the given fields and returns the client as the
 * repository reports it. Ejecuta hands all parameters to CreaCliente and then builds
 * IClientesCrea.Cliente from the returned record. The code and every other field in the response
 * therefore come from the repository result, not from the request.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Alta de un cliente con el siguiente código libre de su grupo de empresas.
/// </summary>
public class ClientesCrea : IClientesCrea
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ClientesCrea(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IClientesCrea.Cliente Ejecuta(string p_empgrupo_cod, string p_Nombre, string p_Rsocial_cod, string? p_Rsocdir_fac,
        string p_Rsocial_condi, string p_Rsoccondi_def, string? p_Rsocdir_env, string? p_Rsocdir_pag, string? p_Web, decimal? p_Riesgocon,
        DateTime? p_F_alta, DateTime? p_F_baja, DateTime? p_F_ult_ope, string p_Ggmenvio_cod, string p_Ggestado_cod, int? p_Gvagente_cod,
        string? p_Rsocdir_cor)
    {
        // The ! on the nullable strings only quiets the compiler. A null p_Rsocdir_fac,
        // p_Rsocdir_env, p_Rsocdir_pag, p_Web or p_Rsocdir_cor reaches CreaCliente as null, and
        // nothing is validated before the call.
        var l_registro = m_repositorio.CreaCliente(p_empgrupo_cod, p_Nombre, p_Rsocial_cod, p_Rsocdir_fac!, p_Rsocial_condi, p_Rsoccondi_def,
            p_Rsocdir_env!, p_Rsocdir_pag!, p_Web!, p_Riesgocon, p_F_alta, p_F_baja, p_F_ult_ope, p_Ggmenvio_cod, p_Ggestado_cod,
            p_Gvagente_cod, p_Rsocdir_cor!);
        return new IClientesCrea.Cliente(l_registro.Cod, l_registro.Nombre, l_registro.Rsocial_cod, l_registro.Rsocdir_fac,
            l_registro.Rsocial_condi, l_registro.Rsoccondi_def, l_registro.Rsocdir_env, l_registro.Rsocdir_pag, l_registro.Web,
            l_registro.Riesgocon, l_registro.F_alta, l_registro.F_baja, l_registro.F_ult_ope, l_registro.Ggmenvio_cod,
            l_registro.Ggestado_cod, l_registro.Gvagente_cod, l_registro.Rsocdir_cor);
    }
}
