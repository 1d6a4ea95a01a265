/*
 * Returns a page of the classification values attached to one client, each with Clatip_cod, Cod,
 * Descrip, F_baja and Obser, the same shape as the article version. The client is not checked for
 * existence here. Filter and order pass through, and paging defaults to page 1 with int.MaxValue
 * elements.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Lista de los valores de clasificación de un cliente.
/// </summary>
public class ClientesDameListaClasificaciones : IClientesDameListaClasificaciones
{
    private readonly IRepositorioDeClientes m_repositorio;

    public ClientesDameListaClasificaciones(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IClientesDameListaClasificaciones.Valor[] Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion? p_filtros, Ordenacion? p_orden,
        int? p_pagina, int? p_elementos)
    {
        return m_repositorio.DameListaClasificaciones(p_empgrupo_cod, p_ggclipr_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IClientesDameListaClasificaciones.Valor(r.Clatip_cod, r.Cod, r.Descrip, r.F_baja, r.Obser))
            .ToArray();
    }
}
