/*
 * Read-only routes walking a company's production structure, from sections to their machine groups
 * and then to the machines in a group. Each level adds one code to the path, and each action
 * passes the accumulated codes, with optional filter, order and paging, to its own list use case.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Produccion;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de secciones, sus grupos de máquinas y las máquinas de estos.
/// </summary>
[ApiController]
public class ProduccionController : ControllerBase
{
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/secciones")]
    public ISeccionesDameLista.Seccion[] DameSecciones(ISeccionesDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/secciones/{p_gpsecc_cod}/grupos-maquinas")]
    public IGrupoMaquinaDameLista.GrupoMaquina[] DameGruposMaquinas(IGrupoMaquinaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_gpsecc_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gpsecc_cod, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// Machines are listed for one machine group inside one section, so both p_gpsecc_cod and
    /// p_gpmaqgrupo_cod are forwarded along with group and company.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/secciones/{p_gpsecc_cod}/grupos-maquinas/{p_gpmaqgrupo_cod}/maquinas")]
    public IMaquinaDameLista.Maquina[] DameMaquinas(IMaquinaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod,
        string p_gpmaqgrupo_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gpsecc_cod, p_gpmaqgrupo_cod, filtros!, orden!, pagina, elementos);
}
