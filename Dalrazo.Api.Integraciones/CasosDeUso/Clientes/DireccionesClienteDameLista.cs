/*
 * Lists a client's addresses with caller filters, order and paging, copying fifteen repository
 * fields into each returned Direccion record.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clientes;

/// <summary>
/// Lista de las direcciones de un cliente.
/// </summary>
public class DireccionesClienteDameLista : IDireccionesClienteDameLista
{
    private readonly IRepositorioDeClientes m_repositorio;

    public DireccionesClienteDameLista(IRepositorioDeClientes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IDireccionesClienteDameLista.Direccion[] Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        // A null page defaults to 1 and a null size to int.MaxValue, so omitting both returns all
        // matching addresses; ToArray copies the mapped rows into an array before returning.
        return m_repositorio.DameListaDirecciones(p_empgrupo_cod, p_ggclipr_cod, p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IDireccionesClienteDameLista.Direccion(r.Cod, r.Nombre, r.Dir, r.Cod_postal, r.Paises_cod, r.Provi_cod, r.Poblac_cod,
                r.Poblac_nom, r.Apartado, r.Telefonos, r.Telefax, r.Ggclatip_cod, r.Ggclasif_cod, r.E_mail, r.Ggmenvio_cod))
            .ToArray();
    }
}
