/*
 * Read-only routes for the operarios of one company in a group: a filtered, ordered and paged
 * list, and a ficha by operario code, each delegated unchanged to its use case.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Operarios;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de operarios.
/// </summary>
[ApiController]
public class OperariosController : ControllerBase
{
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/operarios")]
    public IOperariosDameLista.Operario[] DameLista(IOperariosDameLista p_caso, string p_empgrupo_cod, string p_emp_cod, Condicion? filtros,
        Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// The operario code is text, so, unlike the numeric keys elsewhere, no binding check happens
    /// before the use case receives it.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/operarios/{p_gpoper_cod}")]
    public IOperariosDameFicha.Operario DameFicha(IOperariosDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gpoper_cod);
}
