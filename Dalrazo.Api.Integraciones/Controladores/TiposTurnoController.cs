/*
 * Serves the shift-type catalogue, with no group or company in its routes: a filtered, ordered and
 * paged list, and one type by its code. Both are delegated to the use case passed in.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposTurno;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de tipos de turno.
/// </summary>
[ApiController]
public class TiposTurnoController : ControllerBase
{
    [HttpGet("tipos-turno")]
    public ITiposTurnoDameLista.TipoTurno[] DameLista(ITiposTurnoDameLista p_caso, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(filtros, orden, pagina, elementos);

    [HttpGet("tipos-turno/{p_gpturnotip_cod}")]
    public ITipoTurnoDameFicha.TipoTurno DameFicha(ITipoTurnoDameFicha p_caso, string p_gpturnotip_cod) => p_caso.Ejecuta(p_gpturnotip_cod);
}
