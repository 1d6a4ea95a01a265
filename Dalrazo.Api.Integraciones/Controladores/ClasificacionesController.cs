/*
 * Read-only routes for classification types and their values, not scoped by company group. The
 * entity segment of the URL selects which kind of record the classifications belong to. Each
 * action forwards that segment, with filter, order and paging, to its use case.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clasificaciones;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de clasificaciones de artículos, clientes y proveedores, y de sus valores.
/// </summary>
[ApiController]
public class ClasificacionesController : ControllerBase
{
    /// <summary>
    /// The {p_entidad} segment is bound to the Entidad type nested in this action's own use-case
    /// interface, so each action converts the same URL text with its own type.
    /// </summary>
    [HttpGet("clasificaciones/{p_entidad}")]
    public IClasificacionesDameLista.Clasificacion[] DameLista(IClasificacionesDameLista p_caso, IClasificacionesDameLista.Entidad p_entidad,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_entidad, filtros, orden, pagina, elementos);

    [HttpGet("clasificaciones/{p_entidad}/{p_clatip_cod}")]
    public IClasificacionesDameFicha.Clasificacion DameFicha(IClasificacionesDameFicha p_caso, IClasificacionesDameFicha.Entidad p_entidad, string p_clatip_cod)
        => p_caso.Ejecuta(p_entidad, p_clatip_cod);

    /// <summary>
    /// Values are listed under one classification type code, p_clatip_cod, within the chosen
    /// entity, and the entity is bound through this use case's own Entidad type.
    /// </summary>
    [HttpGet("clasificaciones/{p_entidad}/{p_clatip_cod}/valores")]
    public IValoresClasificacionDameLista.Valor[] DameValores(IValoresClasificacionDameLista p_caso, IValoresClasificacionDameLista.Entidad p_entidad,
        string p_clatip_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_entidad, p_clatip_cod, filtros, orden, pagina, elementos);
}
