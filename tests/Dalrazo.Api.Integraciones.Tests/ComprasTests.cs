/*
 * Integration tests for purchase offers with their revisions, chapters and lines, and for purchase
 * orders with their lines, all under a group and company in the route. The constants hold the
 * start of each SQL insert so each test writes only its values. Rows are seeded through Entorno
 * and then listed, read, created with an empty POST or patched over HTTP. New offers, chapters and
 * lines are expected to take the next number after those already stored, and purchase and sale
 * offers must stay apart.
 */
using System.Net;

namespace Dalrazo.Api.Integraciones.Tests;

[Collection("Api")]
public class ComprasTests
{
    /// <summary>
    /// c_oferta and c_revision stop before the closing parenthesis of the column list, so callers
    /// append either ', atte)' or ')' depending on whether they fill atte.
    /// </summary>
    private const string c_oferta = "insert into ofertas_compra (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, f_ofe, i_linext, i_ofeext, i_paridad, n_ofe_rev, n_revision";
    private const string c_revision = "insert into ofertas_compra_revisiones (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, f_ofe, i_linext, i_ofeext, i_paridad, n_ofe_rev";
    /// <summary>
    /// c_capitulo and c_linea already close their column list and are followed directly by '
    /// values'.
    /// </summary>
    private const string c_capitulo = "insert into ofertas_compra_capitulos (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, orden, descrip)";
    private const string c_linea = "insert into ofertas_compra_lineas (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, ggofecapit_orden, n_lin, " +
                                   "c_uni1, c_uni2, pr_precio, i_netoext, i_netoemp, i_brutoemp, i_costmedio, descrip)";

    private readonly Entorno m_entorno;

    public ComprasTests(Entorno p_entorno)
    {
        m_entorno = p_entorno;
    }

    [Fact]
    public async Task OfertasCompra()
    {
        // Two statements in one command, separated by ';': the offer type row, inserted by column
        // position, and offer 4 of type OC.
        m_entorno.Ejecuta("insert into ofertas_compra_tipos values ('C7G1', 'E1', 'OC');" +
                          c_oferta + ", atte) values ('C7G1', 'E1', 'OC', 4, '2024-05-02', 0, 80.25, 1, 4, 1, 'Ana')");

        var l_lista = await m_entorno.Dame("/C7G1/E1/ofertas-compra?filtros=n_ofe=4");
        var l_ficha = await m_entorno.Dame("/C7G1/E1/ofertas-compra/OC/4");
        // POST without a body; with offer 4 already stored, the new one is expected as 5, with
        // revision 1.
        var l_nueva = (await m_entorno.Pide(HttpMethod.Post, "/C7G1/E1/ofertas-compra", HttpStatusCode.Created))!;
        // The creation is expected to also store revision 1 of offer 5, dated today.
        var l_revision = await m_entorno.Dame("/C7G1/E1/ofertas-compra/OC/5/revisiones/1");

        Assert.Equal(80.25m, (decimal)l_lista.Single()["i_ofeext"]!);
        Assert.Equal("Ana", (string)l_ficha["atte"]!);
        Assert.Equal(5, (int)l_nueva["n_ofe"]!);
        Assert.Equal(1, (int)l_nueva["n_revision"]!);
        Assert.Equal(DateTime.Today, (DateTime)l_revision["f_ofe"]!);
    }

    [Fact]
    public async Task Revisiones()
    {
        m_entorno.Ejecuta(c_revision + ", atte) values ('C7G2', 'E1', 'OC', 1, 1, '2024-05-02', 0, 0, 1, 1, 'Luis')");

        var l_lista = await m_entorno.Dame("/C7G2/E1/ofertas-compra/OC/1/revisiones");
        var l_ficha = await m_entorno.Dame("/C7G2/E1/ofertas-compra/OC/1/revisiones/1");
        // Revision patches answer 200 with the updated row; the list and record above were read
        // before it and still show Luis.
        var l_modificada = (await m_entorno.Pide(HttpMethod.Patch, "/C7G2/E1/ofertas-compra/OC/1/revisiones/1", HttpStatusCode.OK,
            new[] { new { op = "replace", path = "/atte", value = "Eva" } }))!;

        Assert.Equal("Luis", (string)l_lista.Single()["atte"]!);
        Assert.Equal("Luis", (string)l_ficha["atte"]!);
        Assert.Equal("Eva", (string)l_modificada["atte"]!);
    }

    [Fact]
    public async Task Capitulos()
    {
        // Seeds revision 1 and its chapter with orden 1, so the empty POST below should create
        // chapter 2.
        m_entorno.Ejecuta(c_revision + ") values ('C7G3', 'E1', 'OC', 1, 1, '2024-05-02', 0, 0, 1, 1);" +
                          c_capitulo + " values ('C7G3', 'E1', 'OC', 1, 1, 1, 'Obra')");
        const string l_ruta = "/C7G3/E1/ofertas-compra/OC/1/revisiones/1/capitulos";

        var l_lista = await m_entorno.Dame(l_ruta);
        var l_ficha = await m_entorno.Dame(l_ruta + "/1");
        var l_nuevo = (await m_entorno.Pide(HttpMethod.Post, l_ruta, HttpStatusCode.Created))!;
        // Patches the chapter just created, orden 2, not the seeded one.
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
        m_entorno.Ejecuta(c_capitulo + " values ('C7G4', 'E1', 'OC', 1, 1, 3, null);" +
                          c_linea + " values ('C7G4', 'E1', 'OC', 1, 1, 3, 1, 0, 0, 0, 0, 0, 0, 0, 'Tubo')");
        const string l_ruta = "/C7G4/E1/ofertas-compra/OC/1/revisiones/1/capitulos/3/lineas";

        var l_lista = await m_entorno.Dame(l_ruta);
        var l_ficha = await m_entorno.Dame(l_ruta + "/1");
        var l_nueva = (await m_entorno.Pide(HttpMethod.Post, l_ruta, HttpStatusCode.Created))!;
        // 12.5 is sent as a JSON number and read back as a decimal.
        var l_modificada = (await m_entorno.Pide(HttpMethod.Patch, l_ruta + "/2", HttpStatusCode.OK,
            new[] { new { op = "replace", path = "/pr_precio", value = 12.5 } }))!;

        Assert.Equal("Tubo", (string)l_lista.Single()["descrip"]!);
        Assert.Equal("Tubo", (string)l_ficha["descrip"]!);
        Assert.Equal(2, (int)l_nueva["n_lin"]!);
        Assert.Equal(12.5m, (decimal)l_modificada["pr_precio"]!);
    }

    [Fact]
    public async Task PedidosCompraYSusLineas()
    {
        // One order with i_pedext 99.5 and one line with c_uni1 6, in two statements of a single
        // command.
        m_entorno.Ejecuta("insert into pedidos_compra (empgrupo_cod, emp_cod, ggpedtip_cod, n_pedido, ggclipr_cod, f_ped, i_linext, i_pedext, i_paridad, " +
                          "ggclipr_fac, n_pedido_rev, n_revision, su_ref_ped) values ('C7G5', 'E1', 'PC', 3, 40, '2024-06-01', 0, 99.5, 1, 40, 3, 1, 'R-12');" +
                          "insert into pedidos_compra_lineas (empgrupo_cod, emp_cod, ggpedtip_cod, n_pedido, n_lin, c_uni1, c_uni2, pr_precio, i_brutoemp, " +
                          "i_netoext, i_netoemp, i_costmedio, descrip) values ('C7G5', 'E1', 'PC', 3, 1, 6, 0, 2.5, 0, 0, 0, 0, 'Chapa')");
        const string l_ruta = "/C7G5/E1/pedidos-compra";

        // 99.5 passes i_pedext>=99, so the filtered list holds the one seeded order.
        var l_lista = await m_entorno.Dame(l_ruta + "?filtros=i_pedext>=99");
        var l_ficha = await m_entorno.Dame(l_ruta + "/PC/3");
        var l_lineas = await m_entorno.Dame(l_ruta + "/PC/3/lineas");
        var l_linea = await m_entorno.Dame(l_ruta + "/PC/3/lineas/1");

        Assert.Equal(99.5m, (decimal)l_lista.Single()["i_pedext"]!);
        Assert.Equal("R-12", (string)l_ficha["su_ref_ped"]!);
        Assert.Equal("Chapa", (string)l_lineas.Single()["descrip"]!);
        Assert.Equal(6m, (decimal)l_linea["c_uni1"]!);
    }

    [Fact]
    public async Task UnaOfertaDeCompraNoEstaEntreLasDeVentaNiAlReves()
    {
        // The same group and company get one purchase offer type and one sale offer type, and one
        // offer is then created on each route.
        m_entorno.Ejecuta("insert into ofertas_compra_tipos values ('C7G6', 'E1', 'OC');" +
                          "insert into ofertas_venta_tipos values ('C7G6', 'E1', 'OV')");

        await m_entorno.Pide(HttpMethod.Post, "/C7G6/E1/ofertas-compra", HttpStatusCode.Created);
        await m_entorno.Pide(HttpMethod.Post, "/C7G6/E1/ofertas-venta", HttpStatusCode.Created);
        var l_compras = await m_entorno.Dame("/C7G6/E1/ofertas-compra");
        var l_ventas = await m_entorno.Dame("/C7G6/E1/ofertas-venta");

        // Each list is expected to hold only its own offer, told apart by its type code.
        Assert.Equal("OC", (string)l_compras.Single()["ggofetip_cod"]!);
        Assert.Equal("OV", (string)l_ventas.Single()["ggofetip_cod"]!);
    }

    [Fact]
    public async Task UnPedidoDeCompraQueNoExisteEs404()
    {
        // Group C7G7 has no rows, so the order lookup should answer 404.
        await m_entorno.Pide(HttpMethod.Get, "/C7G7/E1/pedidos-compra/PC/1", HttpStatusCode.NotFound);
    }
}
