/*
 * Read-only routes over the routing sheets of one article in a company group. Sheets are keyed by
 * revision date, p_f_revision, which is passed on as raw text. Under a revision, phases are
 * reached either through an explicit route number or through the ruta-principal paths, which omit
 * that number and leave picking the main route to the use case. Classification values hang off a
 * single phase in both branches.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.HojasRuta;
using Dalrazo.Filtros;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de las hojas de ruta de los artículos, sus fases y las clasificaciones de estas.
/// </summary>
[ApiController]
[Route("{p_empgrupo_cod}/articulos/{p_gaart_cod}/hojas-ruta")]
public class HojasRutaController : ControllerBase
{
    /// <summary>
    /// The bare prefix lists the article's revisions rather than returning a single sheet.
    /// </summary>
    [HttpGet]
    public IHojasRutaDameRevisiones.Revision[] DameRevisiones(IHojasRutaDameRevisiones p_caso, string p_empgrupo_cod, string p_gaart_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// This is the only action here that returns a nullable model. When the use case yields null,
    /// ASP.NET Core's default output formatters write 204 No Content rather than 404.
    /// </summary>
    [HttpGet("{p_f_revision}")]
    public IHojasRutaDameRevision.Revision? DameRevision(IHojasRutaDameRevision p_caso, string p_empgrupo_cod, string p_gaart_cod,
        string p_f_revision)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_f_revision);

    /// <summary>
    /// Lists a revision's phases without a route segment. The rutas/{p_ruta} branch below, by
    /// contrast, narrows the list to one route.
    /// </summary>
    [HttpGet("{p_f_revision}/fases")]
    public IHojasRutaDameFases.FaseEstandar[] DameFases(IHojasRutaDameFases p_caso, string p_empgrupo_cod, string p_gaart_cod,
        string p_f_revision, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_f_revision, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// p_ruta is bound as an integer, so a non-numeric segment is rejected with 400 before the use
    /// case is called.
    /// </summary>
    [HttpGet("{p_f_revision}/rutas/{p_ruta}/fases")]
    public IHojasRutaDameFasesRuta.FaseEstandar[] DameFasesRuta(IHojasRutaDameFasesRuta p_caso, string p_empgrupo_cod, string p_gaart_cod,
        string p_f_revision, int p_ruta, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_f_revision, p_ruta, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_f_revision}/rutas/{p_ruta}/fases/{p_fase}")]
    public IHojasRutaDameFase.FaseEstandar DameFase(IHojasRutaDameFase p_caso, string p_empgrupo_cod, string p_gaart_cod,
        string p_f_revision, int p_ruta, int p_fase)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_f_revision, p_ruta, p_fase);

    [HttpGet("{p_f_revision}/rutas/{p_ruta}/fases/{p_fase}/clasificaciones")]
    public IHojasRutaDameListaClasificaciones.Valor[] DameClasificaciones(IHojasRutaDameListaClasificaciones p_caso, string p_empgrupo_cod,
        string p_gaart_cod, string p_f_revision, int p_ruta, int p_fase, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_f_revision, p_ruta, p_fase, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// The ruta-principal branch mirrors the rutas/{p_ruta} one with the route number dropped. Each
    /// action calls a distinct use case, so a change made in one branch is not picked up by the
    /// other.
    /// </summary>
    [HttpGet("{p_f_revision}/ruta-principal/fases")]
    public IHojasRutaDameFasesRutaPrincipal.FaseEstandar[] DameFasesRutaPrincipal(IHojasRutaDameFasesRutaPrincipal p_caso,
        string p_empgrupo_cod, string p_gaart_cod, string p_f_revision, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_f_revision, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_f_revision}/ruta-principal/fases/{p_fase}")]
    public IHojasRutaDameFaseRutaPrincipal.FaseEstandar DameFaseRutaPrincipal(IHojasRutaDameFaseRutaPrincipal p_caso, string p_empgrupo_cod,
        string p_gaart_cod, string p_f_revision, int p_fase)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_f_revision, p_fase);

    /// <summary>
    /// Same classification listing as DameClasificaciones, keyed only by phase within the main
    /// route.
    /// </summary>
    [HttpGet("{p_f_revision}/ruta-principal/fases/{p_fase}/clasificaciones")]
    public IHojasRutaDameListaClasificacionesRutaPrincipal.Valor[] DameClasificacionesRutaPrincipal(
        IHojasRutaDameListaClasificacionesRutaPrincipal p_caso, string p_empgrupo_cod, string p_gaart_cod, string p_f_revision, int p_fase,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_gaart_cod, p_f_revision, p_fase, filtros!, orden!, pagina, elementos);
}
