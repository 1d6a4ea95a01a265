/*
 * Serves one article classification type by its code, delegating to the use case passed in and
 * returning its result unchanged.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposClasificacion;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de tipos de clasificación de artículo.
/// </summary>
[ApiController]
public class TiposClasificacionController : ControllerBase
{
    [HttpGet("tipos-clasificacion-articulo/{p_gaclatip_cod}")]
    public ITiposClasificacionArticuloDameFicha.TipoClasificacionArticulo DameFicha(ITiposClasificacionArticuloDameFicha p_caso, string p_gaclatip_cod)
        => p_caso.Ejecuta(p_gaclatip_cod);
}
