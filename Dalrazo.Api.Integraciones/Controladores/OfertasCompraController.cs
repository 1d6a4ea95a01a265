/*
 * Maps the purchase offer hierarchy to routes under a company group and company: offer (type plus
 * number), then revision, chapter and line, each level adding its key to the path. Reads return
 * the use case's record or array. Creations take no body and answer 201 with the created element,
 * because only the parent's keys are needed to make it. Modifications take an array of JSON patch
 * operations and return the updated element. Each action receives its use case from the request's
 * services and forwards every key in path order.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de ofertas de compra, sus revisiones, capítulos y líneas.
/// </summary>
[ApiController]
[Route("{p_empgrupo_cod}/{p_emp_cod}/ofertas-compra")]
public class OfertasCompraController : ControllerBase
{
    /// <summary>
    /// Filters, order and paging pass through as given; null means the query did not supply them.
    /// </summary>
    [HttpGet]
    public IOfertasCompraDameLista.OfertaCompra[] DameLista(IOfertasCompraDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}")]
    public IOfertasCompraDameFicha.OfertaCompra DameFicha(IOfertasCompraDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe);

    /// <summary>
    /// StatusCode(201, ...) sets only the status and the body, and no Location header is added. The
    /// route carries no offer type or number, so whatever identifies the new offer comes back in
    /// the body.
    /// </summary>
    [HttpPost]
    public ObjectResult Crea(IOfertasCompraCrea p_caso, string p_empgrupo_cod, string p_emp_cod)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod));

    /// <summary>
    /// Revisions of one offer are listed whole: this route accepts no filter, order or paging
    /// values.
    /// </summary>
    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones")]
    public IRevisionesOfertaCompraDameLista.RevisionOfertaCompra[] DameListaRevisiones(IRevisionesOfertaCompraDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe);

    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}")]
    public IRevisionesOfertaCompraDameFicha.RevisionOfertaCompra DameFichaRevision(IRevisionesOfertaCompraDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision);

    [HttpPatch("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}")]
    public IRevisionesOfertaCompraModifica.RevisionOfertaCompra ModificaRevision(IRevisionesOfertaCompraModifica p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, JsonPatchOperacion[] p_peticion)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_peticion);

    /// <summary>
    /// The ! only quiets nullable warnings; an absent filtros or orden still reaches the use case
    /// as null.
    /// </summary>
    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos")]
    public ICapitulosOfertaCompraDameLista.CapituloOfertaCompra[] DameListaCapitulos(ICapitulosOfertaCompraDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// p_capitulo is the chapter's orden number, an int, so a non-numeric segment fails binding and
    /// ApiController answers 400.
    /// </summary>
    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}")]
    public ICapitulosCompraDameFicha.CapituloOfertaCompra DameFichaCapitulo(ICapitulosCompraDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo);

    /// <summary>
    /// Creating a chapter or a line needs only its parent's keys; the new element's number comes
    /// back in the 201 body.
    /// </summary>
    [HttpPost("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos")]
    public ObjectResult CreaCapitulo(ICapitulosCompraCrea p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision));

    /// <summary>
    /// p_peticion holds the patch operations, and the path alone selects the chapter they apply to.
    /// </summary>
    [HttpPatch("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}")]
    public ICapitulosOfertaCompraModifica.CapituloOfertaCompra ModificaCapitulo(ICapitulosOfertaCompraModifica p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, JsonPatchOperacion[] p_peticion)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_peticion);

    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}/lineas")]
    public ILineasCapituloOfertaCompraDameLista.LineaOfertaCompra[] DameListaLineas(ILineasCapituloOfertaCompraDameLista p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// Lines are numbered within a chapter, so n_lin alone does not identify a line: all seven path
    /// keys are needed.
    /// </summary>
    [HttpGet("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}/lineas/{p_n_lin}")]
    public ILineasCapituloOfertaCompraDameFicha.LineaOfertaCompra DameFichaLinea(ILineasCapituloOfertaCompraDameFicha p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin);

    [HttpPost("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}/lineas")]
    public ObjectResult CreaLinea(ILineasCapituloOfertaCompraCrea p_caso, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe,
        int p_n_revision, int p_capitulo)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo));

    [HttpPatch("{p_ggofetip_cod}/{p_n_ofe}/revisiones/{p_n_revision}/capitulos/{p_capitulo}/lineas/{p_n_lin}")]
    public ILineasCapituloOfertaCompraModifica.LineaOfertaCompra ModificaLinea(ILineasCapituloOfertaCompraModifica p_caso, string p_empgrupo_cod, string p_emp_cod,
        string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin, JsonPatchOperacion[] p_peticion)
        => p_caso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin, p_peticion);
}
