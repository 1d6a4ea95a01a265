/*
 * Read-only routes for bonos de trabajo, scoped by company group and company, each delegating the
 * request unchanged to its use case and returning that result as the response body.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.BonosTrabajo;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de bonos de trabajo.
/// </summary>
[ApiController]
public class BonosTrabajoController : ControllerBase
{
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/bonos-trabajo")]
    public IBonosTrabajoDameLista.BonoTrabajo[] DameLista(IBonosTrabajoDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// A single bono is addressed by operario, date and sequence. p_fecha stays raw text for the
    /// use case to interpret. A non-numeric p_n_sec fails binding, and [ApiController] answers 400.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/{p_emp_cod}/bonos-trabajo/{p_gpoper_cod}/{p_fecha}/{p_n_sec}")]
    public IBonosTrabajoDameFicha.BonoTrabajo DameFicha(IBonosTrabajoDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_gpoper_cod, string p_fecha, int p_n_sec)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_n_sec);
}
