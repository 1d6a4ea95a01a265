/*
 * Serves work-order types scoped to a group and a company, taken from the first two route
 * segments: a filtered, ordered and paged list, and one type by its code. Each action forwards its
 * arguments to the use case passed in.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposOf;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de tipos de OF.
/// </summary>
[ApiController]
public class TiposOfController : ControllerBase
{
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/tipos-of")]
    public ITiposOfDameLista.TipoOf[] DameLista(ITiposOfDameLista p_caso, string p_empgrupo_cod, string p_emp_cod, Condicion? filtros,
        Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/tipos-of/{p_gpoftip_cod}")]
    public ITipoOfDameFicha.TipoOf DameFicha(ITipoOfDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod);
}
