/*
 * Serves the work-type catalogue, with no group or company in its routes: a filtered, ordered and
 * paged list, and one type by its code. Both are delegated to the use case passed in.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposTrabajo;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de tipos de trabajo.
/// </summary>
[ApiController]
public class TiposTrabajoController : ControllerBase
{
    [HttpGet("tipos-trabajo")]
    public ITiposTrabajoDameLista.TipoTrabajo[] DameLista(ITiposTrabajoDameLista p_caso, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(filtros, orden, pagina, elementos);

    [HttpGet("tipos-trabajo/{p_gptrabtip_cod}")]
    public ITipoTrabajoDameFicha.TipoTrabajo DameFicha(ITipoTrabajoDameFicha p_caso, string p_gptrabtip_cod) => p_caso.Ejecuta(p_gptrabtip_cod);
}
