/*
 * Returns a page of a company group's clients with the same seventeen fields as the client record.
 * Filter and order reach DameLista as given, null included. Paging defaults to page 1 with
 * int.MaxValue elements, so omitting both paging values asks for all rows on page one. ToArray
 * materialises the projection.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Lista de clientes de un grupo de empresas.
/// </summary>
public class ClientesDameLista : IClientesDameLista
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ClientesDameLista(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IClientesDameLista.Cliente[] Ejecuta(string p_empgrupo_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        return m_repositorio.DameLista(p_empgrupo_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IClientesDameLista.Cliente(r.Cod, r.Nombre, r.Rsocial_cod, r.Rsocdir_fac, r.Rsocial_condi, r.Rsoccondi_def, r.Rsocdir_env, r.Rsocdir_pag,
                    r.Web, r.Riesgocon, r.F_alta, r.F_baja, r.F_ult_ope, r.Ggmenvio_cod, r.Ggestado_cod, r.Gvagente_cod, r.Rsocdir_cor))
            .ToArray();
    }
}
