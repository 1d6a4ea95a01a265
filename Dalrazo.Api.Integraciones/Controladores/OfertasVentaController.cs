/*
 * Routes for a company's sales offers and their nested revisions, chapters and lines, all under
 * the class prefix carrying the group and company. Each level adds keys to the path, from offer
 * type and number to revision, chapter and line, and every action passes the full chain to its use
 * case. Creation at each level binds no request body and answers 201 with what the use case
 * returns. Modifications take JSON Patch operations and answer 200 with the updated model.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasVenta;
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de ofertas de venta, sus revisiones, capítulos y líneas.
/// </summary>
[ApiController]
[Route("{p_empgrupo_cod}/{p_emp_cod}/ofertas-venta")]
public class OfertasVentaController : ControllerBase
{
    /// <summary>
    /// The bare prefix lists the company's offers, with the ! on filtros and orden silencing only
    /// compile-time checks.
    /// </summary>
    [HttpGet]
    public IOfertasVentaDameLista.OfertaVenta[] DameLista(IOfertasVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}")]
    public IOfertasVentaDameFicha.OfertaVenta DameFicha(IOfertasVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe);

    /// <summary>
    /// No body is bound: the use case creates the offer from the group and company alone. Its
    /// returned value is the 201 body, and no Location header is set, so the new offer's keys come
    /// back only in that body.
    /// </summary>
    [HttpPost]
    public ObjectResult Crea(IOfertasVentaCrea p_caso, string p_empgrupo_cod, string p_emp_cod)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod));

    /// <summary>
    /// Revisions are listed without filter, order or paging parameters, so whatever the use case
    /// returns for the offer is sent in one response.
    /// </summary>
    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones")]
    public IRevisionesOfertaVentaDameLista.RevisionOfertaVenta[] DameListaRevisiones(IRevisionesOfertaVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe);

    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}")]
    public IRevisionesOfertaVentaDameFicha.RevisionOfertaVenta DameFichaRevision(IRevisionesOfertaVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision);

    /// <summary>
    /// Unlike the customer patch routes, this returns the modified revision as a 200 body, letting
    /// the caller see the effect of the operations without a second read.
    /// </summary>
    [HttpPatch("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}")]
    public IRevisionesOfertaVentaModifica.RevisionOfertaVenta ModificaRevision(IRevisionesOfertaVentaModifica p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, JsonPatchOperacion[] p_peticion)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_peticion);

    /// <summary>
    /// Chapters are scoped to one revision, so the path must carry the offer type, offer number and
    /// p_n_revision before any chapter can be listed.
    /// </summary>
    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos")]
    public ICapitulosOfertaVentaDameLista.CapituloOfertaVenta[] DameListaCapitulos(ICapitulosOfertaVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}")]
    public ICapitulosOfertaVentaDameFicha.CapituloOfertaVenta DameFichaCapitulo(ICapitulosOfertaVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo);

    /// <summary>
    /// As with offer creation, only path keys are sent. The new chapter's identifying data comes
    /// back only in the 201 body.
    /// </summary>
    [HttpPost("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos")]
    public ObjectResult CreaCapitulo(ICapitulosOfertaVentaCrea p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision));

    [HttpPatch("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}")]
    public ICapitulosOfertaVentaModifica.CapituloOfertaVenta ModificaCapitulo(ICapitulosOfertaVentaModifica p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, JsonPatchOperacion[] p_peticion)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_peticion);

    /// <summary>
    /// Lines are listed for one chapter of one revision, and the action forwards all six path keys
    /// together with the optional filter, order and paging.
    /// </summary>
    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}/lineas")]
    public ILineasCapituloOfertaVentaDameLista.LineaOfertaVenta[] DameListaLineas(ILineasCapituloOfertaVentaDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}/lineas/{p_n_lin}")]
    public ILineasCapituloOfertaVentaDameFicha.LineaOfertaVenta DameFichaLinea(ILineasCapituloOfertaVentaDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin);

    /// <summary>
    /// Creates a line in the given chapter with no request body. Anything identifying the new line
    /// reaches the caller only through the returned 201 body.
    /// </summary>
    [HttpPost("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}/lineas")]
    public ObjectResult CreaLinea(ILineasCapituloOfertaVentaCrea p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe,
        int p_n_revision, int p_capitulo)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo));

    /// <summary>
    /// The line is addressed by its full seven-part key, and the result of applying the patch
    /// operations is returned as the updated line with status 200.
    /// </summary>
    [HttpPatch("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}/lineas/{p_n_lin}")]
    public ILineasCapituloOfertaVentaModifica.LineaOfertaVenta ModificaLinea(ILineasCapituloOfertaVentaModifica p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin, JsonPatchOperacion[] p_peticion)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin, p_peticion);
}
