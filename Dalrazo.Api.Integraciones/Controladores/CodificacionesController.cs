/*
 * Global read-only routes for codificaciones, with no company group in the path: a filtered,
 * ordered and paged list, and a single ficha by code.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Codificaciones;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de codificaciones.
/// </summary>
[ApiController]
public class CodificacionesController : ControllerBase
{
    [HttpGet("codificaciones")]
    public ICodificacionesDameLista.Codificaciones[] DameLista(ICodificacionesDameLista p_caso, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(filtros, orden, pagina, elementos);

    /// <summary>
    /// The code segment is passed as text. A missing codificación becomes 404 only if the use case
    /// throws NoEncontradoException, which FiltroDeExcepciones maps to NotFound.
    /// </summary>
    [HttpGet("codificaciones/{p_cod}")]
    public ICodificacionDameFicha.Codificaciones DameFicha(ICodificacionDameFicha p_caso, string p_cod) => p_caso.Ejecuta(p_cod);
}
