/*
 * Integration tests for sale offers and their revisions, chapters and lines under a group and
 * company in the route. Rows are seeded with the insert prefixes below and then listed, read,
 * created with an empty POST or patched over HTTP. New offers, chapters and lines are expected to
 * take the next number in their parent and to stay distinct under concurrent creation. Unknown
 * parents must give 404, and patches on unknown or key fields must give 400 without changing the
 * row.
 */
using System.Net;

namespace Dalrazo.Api.Integraciones.Tests;

[Collection("Api")]
public class OfertasVentaTests
{
    /// <summary>
    /// Left open before the closing parenthesis, so each test appends ', atte)' or ')'.
    /// </summary>
    private const string c_revision = "insert into ofertas_venta_revisiones (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, f_ofe, i_linext, i_ofeext, i_paridad, n_ofe_rev";
    /// <summary>
    /// c_capitulo and c_linea close their column list; callers add ' values (...)'.
    /// </summary>
    private const string c_capitulo = "insert into ofertas_venta_capitulos (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, orden, descrip)";
    private const string c_linea = "insert into ofertas_venta_lineas (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, ggofecapit_orden, n_lin, " +
                                   "c_uni1, c_uni2, pr_precio, i_netoext, i_netoemp, i_brutoemp, i_costmedio, descrip)";

    private readonly Entorno m_entorno;

    public OfertasVentaTests(Entorno p_entorno)
    {
        m_entorno = p_entorno;
    }

    [Fact]
    public async Task OfertasVenta()
    {
        m_entorno.Ejecuta("insert into ofertas_venta (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, f_ofe, i_linext, i_ofeext, i_paridad, n_ofe_rev, n_revision, atte) " +
                          "values ('O6G1', 'E1', 'OV', 7, '2024-05-02', 0, 120.5, 1, 7, 1, 'Ana')");

        // n_ofe=7 matches the one seeded offer, so Single holds.
        var l_lista = await m_entorno.Dame("/O6G1/E1/ofertas-venta?filtros=n_ofe=7");
        var l_ficha = await m_entorno.Dame("/O6G1/E1/ofertas-venta/OV/7");

        Assert.Equal(120.5m, (decimal)l_lista.Single()["i_ofeext"]!);
        Assert.Equal("Ana", (string)l_ficha["atte"]!);
    }

    [Fact]
    public async Task AltaDeOfertaVenta()
    {
        // Seeds type OV, the only type in this group, and offer 4; the POST below sends no body,
        // yet the new offer is expected with type OV and number 4 + 1 = 5.
        m_entorno.Ejecuta("insert into ofertas_venta_tipos values ('O6G2', 'E1', 'OV');" +
                          "insert into ofertas_venta (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, f_ofe, i_linext, i_ofeext, i_paridad, n_ofe_rev, n_revision) " +
                          "values ('O6G2', 'E1', 'OV', 4, '2024-01-01', 0, 0, 1, 4, 1)");

        var l_oferta = (await m_entorno.Pide(HttpMethod.Post, "/O6G2/E1/ofertas-venta", HttpStatusCode.Created))!;
        var l_revision = await m_entorno.Dame("/O6G2/E1/ofertas-venta/OV/5/revisiones/1");

        Assert.Equal("OV", (string)l_oferta["ggofetip_cod"]!);
        Assert.Equal(5, (int)l_oferta["n_ofe"]!);
        // The new offer is expected to be dated today, with a zero amount and revision 1, and the
        // GET above shows that revision 1 of offer 5 was stored too.
        Assert.Equal(DateTime.Today, (DateTime)l_oferta["f_ofe"]!);
        Assert.Equal(0m, (decimal)l_oferta["i_ofeext"]!);
        Assert.Equal(1, (int)l_oferta["n_revision"]!);
        Assert.Equal(DateTime.Today, (DateTime)l_revision["f_ofe"]!);
    }

    [Fact]
    public async Task Revisiones()
    {
        m_entorno.Ejecuta(c_revision + ", atte) values ('O6G3', 'E1', 'OV', 1, 1, '2024-05-02', 0, 0, 1, 1, 'Luis')");

        var l_lista = await m_entorno.Dame("/O6G3/E1/ofertas-venta/OV/1/revisiones");
        var l_ficha = await m_entorno.Dame("/O6G3/E1/ofertas-venta/OV/1/revisiones/1");
        // The PATCH answers 200 with the changed row; the list and record were read before it.
        var l_modificada = (await m_entorno.Pide(HttpMethod.Patch, "/O6G3/E1/ofertas-venta/OV/1/revisiones/1", HttpStatusCode.OK,
            new[] { new { op = "replace", path = "/atte", value = "Eva" } }))!;

        Assert.Equal("Luis", (string)l_lista.Single()["atte"]!);
        Assert.Equal("Luis", (string)l_ficha["atte"]!);
        Assert.Equal("Eva", (string)l_modificada["atte"]!);
    }

    [Fact]
    public async Task Capitulos()
    {
        // Revision 1 with chapter orden 1, so the empty POST should return orden 2, which the
        // PATCH then targets.
        m_entorno.Ejecuta(c_revision + ") values ('O6G4', 'E1', 'OV', 1, 1, '2024-05-02', 0, 0, 1, 1);" +
                          c_capitulo + " values ('O6G4', 'E1', 'OV', 1, 1, 1, 'Obra')");
        const string l_ruta = "/O6G4/E1/ofertas-venta/OV/1/revisiones/1/capitulos";

        var l_lista = await m_entorno.Dame(l_ruta);
        var l_ficha = await m_entorno.Dame(l_ruta + "/1");
        var l_nuevo = (await m_entorno.Pide(HttpMethod.Post, l_ruta, HttpStatusCode.Created))!;
        var l_modificado = (await m_entorno.Pide(HttpMethod.Patch, l_ruta + "/2", HttpStatusCode.OK,
            new[] { new { op = "replace", path = "/descrip", value = "Remates" } }))!;

        Assert.Equal("Obra", (string)l_lista.Single()["descrip"]!);
        Assert.Equal("Obra", (string)l_ficha["descrip"]!);
        Assert.Equal(2, (int)l_nuevo["orden"]!);
        Assert.Equal("Remates", (string)l_modificado["descrip"]!);
    }

    [Fact]
    public async Task LineasDeCapitulo()
    {
        m_entorno.Ejecuta(c_capitulo + " values ('O6G5', 'E1', 'OV', 1, 1, 3, null);" +
                          c_linea + " values ('O6G5', 'E1', 'OV', 1, 1, 3, 1, 0, 0, 0, 0, 0, 0, 0, 'Tubo')");
        const string l_ruta = "/O6G5/E1/ofertas-venta/OV/1/revisiones/1/capitulos/3/lineas";

        var l_lista = await m_entorno.Dame(l_ruta);
        var l_ficha = await m_entorno.Dame(l_ruta + "/1");
        var l_nueva = (await m_entorno.Pide(HttpMethod.Post, l_ruta, HttpStatusCode.Created))!;
        var l_modificada = (await m_entorno.Pide(HttpMethod.Patch, l_ruta + "/2", HttpStatusCode.OK,
            new[] { new { op = "replace", path = "/pr_precio", value = 12.5 } }))!;

        Assert.Equal("Tubo", (string)l_lista.Single()["descrip"]!);
        Assert.Equal("Tubo", (string)l_ficha["descrip"]!);
        Assert.Equal(2, (int)l_nueva["n_lin"]!);
        Assert.Equal(3, (int)l_nueva["ggofecapit_orden"]!);
        Assert.Equal(12.5m, (decimal)l_modificada["pr_precio"]!);
    }

    [Fact]
    public async Task CapitulosYLineasCreadosALaVezTomanNumerosDistintos()
    {
        m_entorno.Ejecuta(c_revision + ") values ('O6G10', 'E1', 'OV', 1, 1, '2024-05-02', 0, 0, 1, 1)");
        const string l_ruta = "/O6G10/E1/ofertas-venta/OV/1/revisiones/1/capitulos";

        // Twenty chapter POSTs run at once on a revision with no chapters. They are all awaited
        // before the lines start, so chapter 1 exists when twenty lines are posted to it at once.
        var l_capitulos = await Task.WhenAll(Enumerable.Range(0, 20).Select(_ => m_entorno.Pide(HttpMethod.Post, l_ruta, HttpStatusCode.Created)));
        var l_lineas = await Task.WhenAll(Enumerable.Range(0, 20).Select(_ => m_entorno.Pide(HttpMethod.Post, l_ruta + "/1/lineas", HttpStatusCode.Created)));

        // For both sets, the sorted numbers must equal 1..20: no duplicate and no skipped number.
        Assert.Equal(Enumerable.Range(1, 20), l_capitulos.Select(c => (int)c!["orden"]!).Order());
        Assert.Equal(Enumerable.Range(1, 20), l_lineas.Select(l => (int)l!["n_lin"]!).Order());
    }

    [Fact]
    public async Task UnCapituloDeUnaRevisionOUnaLineaDeUnCapituloQueNoExistenEs404()
    {
        // Group O6G6 has no rows, so neither revision 9 nor chapter 9 exists and both lookups
        // should answer 404.
        await m_entorno.Pide(HttpMethod.Get, "/O6G6/E1/ofertas-venta/OV/1/revisiones/9/capitulos/1", HttpStatusCode.NotFound);
        await m_entorno.Pide(HttpMethod.Get, "/O6G6/E1/ofertas-venta/OV/1/revisiones/1/capitulos/9/lineas/1", HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task UnaModificacionDeUnCampoQueLaLineaNoTieneEs400()
    {
        // Only the line row is seeded, with a null description.
        m_entorno.Ejecuta(c_linea + " values ('O6G7', 'E1', 'OV', 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, null)");

        await m_entorno.Pide(HttpMethod.Patch, "/O6G7/E1/ofertas-venta/OV/1/revisiones/1/capitulos/1/lineas/1", HttpStatusCode.BadRequest,
            new[] { new { op = "replace", path = "/color", value = "rojo" } });
    }

    [Fact]
    public async Task UnaModificacionDeUnCampoClaveEs400YNoMueveLaRevision()
    {
        m_entorno.Ejecuta(c_revision + ", atte) values ('O6G8', 'E1', 'OV', 1, 1, '2024-05-02', 0, 0, 1, 1, 'Luis')");

        // new object[] is needed because the two operations differ in the type of value. The first
        // operation is valid, but the second changes n_revision, part of the key.
        await m_entorno.Pide(HttpMethod.Patch, "/O6G8/E1/ofertas-venta/OV/1/revisiones/1", HttpStatusCode.BadRequest,
            new object[] { new { op = "replace", path = "/atte", value = "Eva" }, new { op = "replace", path = "/n_revision", value = 5 } });

        // atte must still be Luis: when the patch is refused, its valid first operation is not
        // applied either.
        Assert.Equal("Luis", (string)(await m_entorno.Dame("/O6G8/E1/ofertas-venta/OV/1/revisiones/1"))["atte"]!);
    }
}
