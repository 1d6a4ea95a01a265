/*
 * Exposes article read routes, each keyed first by the company group code and then by article,
 * coding type or warehouse. Every action takes its matching use case as a parameter supplied by
 * the request's services. It passes the route and query values through unchanged and returns the
 * use case's result, which ASP.NET Core serialises as the response body. List routes share the
 * same filtros, orden, pagina and elementos values, left nullable so that the use case decides
 * what an absent value means.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de artículos: fichas, clasificaciones, codificaciones, existencias y precios.
/// </summary>
[ApiController]
public class ArticulosController : ControllerBase
{
    /// <summary>
    /// There is no class-level route, so each template carries the full path; pagina and elementos
    /// stay null when the query omits them.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/articulos")]
    public IArticulosDameLista.Articulo[] DameLista(IArticulosDameLista p_caso, string p_empgrupo_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/articulos/{p_gaart_cod}")]
    public IArticulosDameFicha.Articulo DameFicha(IArticulosDameFicha p_caso, string p_empgrupo_cod, string p_gaart_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod);

    [HttpGet("{p_empgrupo_cod}/articulos/{p_gaart_cod}/clasificaciones")]
    public IArticulosDameListaClasificaciones.Valor[] DameListaClasificaciones(IArticulosDameListaClasificaciones p_caso, string p_empgrupo_cod, string p_gaart_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/articulos/{p_gaart_cod}/codificaciones")]
    public ICodificacionesDameLista.CodiAlternativa[] DameListaCodificaciones(ICodificacionesDameLista p_caso, string p_empgrupo_cod, string p_gaart_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/articulos/{p_gaart_cod}/codificaciones/{p_gacodtip_cod}")]
    public ICodificacionDameFicha.CodiAlternativa DameFichaCodificacion(ICodificacionDameFicha p_caso, string p_empgrupo_cod, string p_gaart_cod, string p_gacodtip_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_gacodtip_cod);

    /// <summary>
    /// Alternative codings have their own path segment and their own use case, separate from the
    /// codificaciones routes above, though both take the coding type code as the last key.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/articulos/{p_gaart_cod}/codificaciones-alternativas")]
    public ICodificacionesAltDameLista.CodiAlternativa[] DameListaCodificacionesAlt(ICodificacionesAltDameLista p_caso, string p_empgrupo_cod, string p_gaart_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/articulos/{p_gaart_cod}/codificaciones-alternativas/{p_gacodtip_cod}")]
    public ICodificacionAltDameFicha.CodiAlternativa DameFichaCodificacionAlt(ICodificacionAltDameFicha p_caso, string p_empgrupo_cod, string p_gaart_cod, string p_gacodtip_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_gacodtip_cod);

    [HttpGet("{p_empgrupo_cod}/articulos/{p_gaart_cod}/almacenes/{p_gaalmnom_cod}/existencias")]
    public IArticulosDameExistencias.Existencias DameExistencias(IArticulosDameExistencias p_caso, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod);

    /// <summary>
    /// This is the only route that also needs the company code. BindRequired makes a missing
    /// cantidad a model binding error, which ApiController answers with 400 before the use case
    /// runs; p_ggclipr_cod is an int, so a non-numeric client segment fails binding the same way.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/articulos/{p_gaart_cod}/clientes/{p_ggclipr_cod}/precio")]
    public IArticulosDamePrecioClienteHoyParaCantidad.ArticulosDamePrecioClienteHoyParaCantidadRespuestaOk DamePrecioClienteHoyParaCantidad(
        IArticulosDamePrecioClienteHoyParaCantidad p_caso, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int p_ggclipr_cod, [BindRequired] decimal cantidad)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_ggclipr_cod, cantidad);
}
