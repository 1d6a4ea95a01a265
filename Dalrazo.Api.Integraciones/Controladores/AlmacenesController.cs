/*
 * Exposes read-only HTTP routes for the warehouses of a company group and for the locations inside
 * each warehouse. Each action receives its use case as an action parameter and hands it the route
 * values, filter, order and paging unchanged. The use case's result becomes the 200 response body.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Almacenes;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de almacenes y sus ubicaciones.
/// </summary>
[ApiController]
public class AlmacenesController : ControllerBase
{
    [HttpGet("{p_empgrupo_cod}/almacenes")]
    public IAlmacenesDameLista.Almacen[] DameLista(IAlmacenesDameLista p_caso, string p_empgrupo_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/almacenes/{p_gaalmnom_cod}")]
    public IAlmacenesDameFicha.Almacen DameFicha(IAlmacenesDameFicha p_caso, string p_empgrupo_cod, string p_gaalmnom_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaalmnom_cod);

    /// <summary>
    /// The location list is nested under one warehouse code, so the same p_gaalmnom_cod that
    /// identifies a ficha also scopes the filter, order and paging of its ubicaciones.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/almacenes/{p_gaalmnom_cod}/ubicaciones")]
    public IUbicacionesDameLista.Ubicacion[] DameListaUbicaciones(IUbicacionesDameLista p_caso, string p_empgrupo_cod, string p_gaalmnom_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaalmnom_cod, filtros, orden, pagina, elementos);
}
