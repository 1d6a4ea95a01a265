/*
 * Read-only routes for a company's manufacturing orders under the ofs path, and for the phases of
 * each order. An order is keyed by order type and number, and its phases sit beneath that key.
 * Every action forwards the route keys, plus optional filter, order and paging, to a dedicated use
 * case.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OrdenesFabricacion;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de órdenes de fabricación y sus fases.
/// </summary>
[ApiController]
public class OrdenesFabricacionController : ControllerBase
{
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/ofs")]
    public IOfsDameLista.OrdenFabricacion[] DameLista(IOfsDameLista p_caso, string p_empgrupo_cod, string p_emp_cod, Condicion? filtros,
        Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// p_n_orden is an int, so a non-numeric order number is rejected with 400 by [ApiController]
    /// binding before Ejecuta runs.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/ofs/{p_gpoftip_cod}/{p_n_orden}")]
    public IOfsDameFicha.OrdenFabricacion DameFicha(IOfsDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod,
        int p_n_orden)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden);

    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/ofs/{p_gpoftip_cod}/{p_n_orden}/fases")]
    public IOfsFasesDameLista.Fase[] DameListaFases(IOfsFasesDameLista p_caso, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod,
        int p_n_orden, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// A phase is looked up by p_n_fase together with the order type and number, all taken from the
    /// path and bound as the declared types.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/ofs/{p_gpoftip_cod}/{p_n_orden}/fases/{p_n_fase}")]
    public IOfsFasesDameFicha.Fase DameFichaFase(IOfsFasesDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod,
        int p_n_orden, int p_n_fase)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_n_fase);
}
