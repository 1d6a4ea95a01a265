/*
 * Serves the hour-type catalogue, whose routes carry no group or company: a filtered, ordered and
 * paged list, and one type by its code. Both are delegated to the use case passed as p_caso.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposHora;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de tipos de hora.
/// </summary>
[ApiController]
public class TiposHoraController : ControllerBase
{
    [HttpGet("tipos-hora")]
    public ITiposHoraDameLista.TipoHora[] DameLista(ITiposHoraDameLista p_caso, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(filtros, orden, pagina, elementos);

    [HttpGet("tipos-hora/{p_gphoratip_cod}")]
    public ITipoHoraDameFicha.TipoHora DameFicha(ITipoHoraDameFicha p_caso, string p_gphoratip_cod) => p_caso.Ejecuta(p_gphoratip_cod);
}
