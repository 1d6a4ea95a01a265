/*
 * Serves the unit-type catalogue: a filtered, ordered and paged list, and one unit type by its
 * code. Both are forwarded to the use case passed in, and its result is returned unchanged.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposUnidad;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de tipos de unidad.
/// </summary>
[ApiController]
public class TiposUnidadController : ControllerBase
{
    [HttpGet("tipos-unidad")]
    public ITiposUnidadDameLista.TipoUnidad[] DameLista(ITiposUnidadDameLista p_caso, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(filtros, orden, pagina, elementos);

    [HttpGet("tipos-unidad/{p_cod}")]
    public ITipoUnidadDameFicha.TipoUnidad DameFicha(ITipoUnidadDameFicha p_caso, string p_cod) => p_caso.Ejecuta(p_cod);
}
