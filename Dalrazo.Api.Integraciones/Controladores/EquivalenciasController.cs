/*
 * Global read-only routes for equivalences between unit types: listing them, or fetching the one
 * that links two given unit type codes.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Equivalencias;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de equivalencias entre tipos de unidad.
/// </summary>
[ApiController]
public class EquivalenciasController : ControllerBase
{
    [HttpGet("equivalencias")]
    public IEquivalenciaDameLista.Equivalencia[] DameLista(IEquivalenciaDameLista p_caso, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(filtros, orden, pagina, elementos);

    /// <summary>
    /// The pair is positional: p_gaunitip_cod_1 and p_gaunitip_cod_2 go to the use case in URL
    /// order. Whether the reversed order finds the same equivalence is decided there.
    /// </summary>
    [HttpGet("equivalencias/{p_gaunitip_cod_1}/{p_gaunitip_cod_2}")]
    public IEquivalenciaDameFicha.Equivalencia DameFicha(IEquivalenciaDameFicha p_caso, string p_gaunitip_cod_1, string p_gaunitip_cod_2) => p_caso.Ejecuta(p_gaunitip_cod_1, p_gaunitip_cod_2);
}
