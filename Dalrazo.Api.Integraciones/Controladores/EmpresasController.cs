/*
 * Single global route listing companies, forwarding filter, order and paging to the use case. When
 * the request omits the page and element counts, they reach the use case as null.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Empresas;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de empresas.
/// </summary>
[ApiController]
public class EmpresasController : ControllerBase
{
    [HttpGet("empresas")]
    public IEmpresasDameLista.Empresa[] DameLista(IEmpresasDameLista p_caso, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(filtros, orden, pagina, elementos);
}
