/*
 * Exposes sales delivery notes and their lines as four GET routes under a company group and
 * company prefix. Each action only forwards its arguments to the use case it receives, which does
 * the work. Action parameters whose names match the route placeholders take their values from the
 * path.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.AlbaranesVenta;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de albaranes de venta y sus líneas.
/// </summary>
[ApiController]
[Route("{p_empgrupo_cod}/{p_emp_cod}/albaranes-venta")]
public class AlbaranesVentaController : ControllerBase
{
    /// <summary>
    /// Filters and order are passed with the null-forgiving operator, so a null from the request
    /// reaches the use case as null; paging stays nullable for the use case to default.
    /// </summary>
    [HttpGet]
    public IAlbaranesVentaDameLista.AlbaranVenta[] DameLista(IAlbaranesVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// A delivery note is addressed by its type and number under the group and company prefix.
    /// </summary>
    [HttpGet("{p_ggalbtip_cod}/{p_n_albaran}")]
    public IAlbaranesVentaDameFicha.AlbaranVenta DameFicha(IAlbaranesVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod,
        int p_n_albaran)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran);

    /// <summary>
    /// The lines listed belong to the delivery note named by type and number in the path.
    /// </summary>
    [HttpGet("{p_ggalbtip_cod}/{p_n_albaran}/lineas")]
    public ILineasAlbaranVentaDameLista.LineaAlbaranVenta[] DameListaLineas(ILineasAlbaranVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggalbtip_cod, int p_n_albaran, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// p_n_lin picks one line of that delivery note.
    /// </summary>
    [HttpGet("{p_ggalbtip_cod}/{p_n_albaran}/lineas/{p_n_lin}")]
    public ILineasAlbaranVentaDameFicha.LineaAlbaranVenta DameFichaLinea(ILineasAlbaranVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggalbtip_cod, int p_n_albaran, int p_n_lin)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran, p_n_lin);
}
