/*
 * Integration tests that seed rows straight into the database with Entorno.Ejecuta, read them back
 * through the API's routes and assert on the JSON fields returned. The tests share one Entorno, so
 * each seeds its own group or type code (A3G1, A3C1, A3T1, …) and can assert Single() on a list
 * without meeting rows from other tests. They cover articles, classifications, codings, stock,
 * warehouses and client prices, including the 404 for missing stock and price tiers and expiry.
 */
using System.Net;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Api.Integraciones.Tests;

/// <summary>
/// xUnit runs the tests of one collection one after another and gives them the same shared fixture,
/// here the Entorno taken by the constructor.
/// </summary>
[Collection("Api")]
public class ArticulosTests
{
    private readonly Entorno m_entorno;

    public ArticulosTests(Entorno p_entorno)
    {
        m_entorno = p_entorno;
    }

    [Fact]
    public async Task Articulos()
    {
        m_entorno.Ejecuta("insert into articulos (empgrupo_cod, cod, descrip, proveedor_cod) values ('A3G1', 'ART1', 'Tornillo', 7)");

        // filtros uses the Condicion text form of field, operator and value, here cod equal to
        // ART1.
        var l_lista = await m_entorno.Dame("/A3G1/articulos?filtros=cod=ART1");
        var l_ficha = await m_entorno.Dame("/A3G1/articulos/ART1");

        Assert.Equal("Tornillo", (string)l_lista.Single()["descrip"]!);
        Assert.Equal(7, (int)l_ficha["proveedor_cod"]!);
    }

    [Fact]
    public async Task ClasificacionesDeUnArticulo()
    {
        m_entorno.Ejecuta("insert into articulos_clasificaciones (empgrupo_cod, gaart_cod, clatip_cod, cod, descrip) values ('A3G2', 'ART2', 'FAM', 'F1', 'Ferretería')");

        var l_lista = await m_entorno.Dame("/A3G2/articulos/ART2/clasificaciones");

        Assert.Equal("FAM", (string)l_lista.Single()["clatip_cod"]!);
        Assert.Equal("Ferretería", (string)l_lista.Single()["descrip"]!);
    }

    [Fact]
    public async Task CodificacionesDeUnArticulo()
    {
        m_entorno.Ejecuta("insert into articulos_codificaciones (empgrupo_cod, gaart_cod, gacodtip_cod, cod, gaunitip_pr) values ('A3G3', 'ART3', 'EAN', '8400000000017', 'UD')");

        // The same stored coding is read through both the codificaciones and the
        // codificaciones-alternativas routes, once as a list and once as a single record by the
        // type code EAN.
        var l_lista = await m_entorno.Dame("/A3G3/articulos/ART3/codificaciones");
        var l_ficha = await m_entorno.Dame("/A3G3/articulos/ART3/codificaciones/EAN");
        var l_lista_alt = await m_entorno.Dame("/A3G3/articulos/ART3/codificaciones-alternativas");
        var l_ficha_alt = await m_entorno.Dame("/A3G3/articulos/ART3/codificaciones-alternativas/EAN");

        Assert.Equal("8400000000017", (string)l_lista.Single()["cod"]!);
        Assert.Equal("UD", (string)l_ficha["gaunitip_pr"]!);
        Assert.Equal("EAN", (string)l_lista_alt.Single()["gacodtip_cod"]!);
        Assert.Equal("8400000000017", (string)l_ficha_alt["cod"]!);
    }

    [Fact]
    public async Task Existencias()
    {
        m_entorno.Ejecuta("insert into empresas (empgrupo_cod, cod) values ('A3G4', 'E1');" +
                          "insert into articulos (empgrupo_cod, cod) values ('A3G4', 'ART4');" +
                          "insert into existencias (empgrupo_cod, gaart_cod, gaalmnom_cod, c_uni1, c_uni2) values ('A3G4', 'ART4', 'ALM1', 12, 3)");

        // The stored c_uni1 and c_uni2 come back as c_exist1 and c_exist2, 12 and 3.
        var l_existencias = await m_entorno.Dame("/A3G4/articulos/ART4/almacenes/ALM1/existencias");

        Assert.Equal(12m, (decimal)l_existencias["c_exist1"]!);
        Assert.Equal(3m, (decimal)l_existencias["c_exist2"]!);
    }

    [Fact]
    public async Task PrecioClienteHoyParaCantidad()
    {
        // Positional insert of a single price row for client 10, with yesterday as its fifth
        // value, null as its sixth, 1 as its seventh and price 4.5. Asking for quantity 2 returns
        // that price.
        m_entorno.Ejecuta("insert into precios_cliente values ('A3G5', 'E1', 'ART5', 10, current_date - 1, null, 1, 4.5)");

        var l_precio = await m_entorno.Dame("/A3G5/E1/articulos/ART5/clientes/10/precio?cantidad=2");

        Assert.Equal(4.5m, (decimal)l_precio["importe"]!);
    }

    [Fact]
    public async Task Clasificaciones()
    {
        m_entorno.Ejecuta("insert into clasificaciones_cliente (cod, descrip) values ('A3C1', 'Sector');" +
                          "insert into valores_clasificacion_cliente (clatip_cod, cod, descrip) values ('A3C1', 'IND', 'Industria')");

        // The classification routes carry no group code. The filtered list, the single record and
        // the values list all target A3C1.
        var l_lista = await m_entorno.Dame("/clasificaciones/cliente?filtros=cod=A3C1");
        var l_ficha = await m_entorno.Dame("/clasificaciones/cliente/A3C1");
        var l_valores = await m_entorno.Dame("/clasificaciones/cliente/A3C1/valores");

        Assert.Equal("Sector", (string)l_lista.Single()["descrip"]!);
        Assert.Equal("Sector", (string)l_ficha["descrip"]!);
        Assert.Equal("Industria", (string)l_valores.Single()["descrip"]!);
        Assert.Equal("A3C1", (string)l_valores.Single()["clatip_cod"]!);
    }

    [Fact]
    public async Task TipoClasificacionArticulo()
    {
        // gaclatip_pad is stored as A3T0 with no row for that code, and the record returns it
        // unchanged.
        m_entorno.Ejecuta("insert into tipos_clasificacion (cod, descrip, gaclatip_pad) values ('A3T1', 'Subfamilia', 'A3T0')");

        var l_ficha = await m_entorno.Dame("/tipos-clasificacion-articulo/A3T1");

        Assert.Equal("Subfamilia", (string)l_ficha["descrip"]!);
        Assert.Equal("A3T0", (string)l_ficha["gaclatip_pad"]!);
    }

    [Fact]
    public async Task AlmacenesYUbicaciones()
    {
        m_entorno.Ejecuta("insert into almacenes (empgrupo_cod, cod, descrip) values ('A3G6', 'ALM1', 'Central');" +
                          "insert into ubicaciones (empgrupo_cod, gaalmnom_cod, cod, zona) values ('A3G6', 'ALM1', 'P01', 'Z1')");

        var l_lista = await m_entorno.Dame("/A3G6/almacenes");
        var l_ficha = await m_entorno.Dame("/A3G6/almacenes/ALM1");
        var l_ubicaciones = await m_entorno.Dame("/A3G6/almacenes/ALM1/ubicaciones");

        Assert.Equal("ALM1", (string)l_lista.Single()["cod"]!);
        Assert.Equal("Central", (string)l_ficha["descrip"]!);
        Assert.Equal("Z1", (string)l_ubicaciones.Single()["zona"]!);
    }

    [Fact]
    public async Task LasExistenciasEnUnAlmacenSinStockSon404()
    {
        m_entorno.Ejecuta("insert into empresas (empgrupo_cod, cod) values ('A3G7', 'E1');" +
                          "insert into articulos (empgrupo_cod, cod) values ('A3G7', 'ART7')");

        // The company and article exist but there is no existencias row for ALM1, so Pide expects
        // status 404 instead of a record.
        await m_entorno.Pide(HttpMethod.Get, "/A3G7/articulos/ART7/almacenes/ALM1/existencias", HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task UnaCantidadMayorTomaElPrecioDeOtroTramo()
    {
        // Two rows that differ only in their seventh value, 1 and 100, and in price. Quantity 150
        // returns 4, the price of the row with 100.
        m_entorno.Ejecuta("insert into precios_cliente values ('A3G8', 'E1', 'ART8', 10, current_date - 1, null, 1, 5)," +
                          "('A3G8', 'E1', 'ART8', 10, current_date - 1, null, 100, 4)");

        var l_precio = await m_entorno.Dame("/A3G8/E1/articulos/ART8/clientes/10/precio?cantidad=150");

        Assert.Equal(4m, (decimal)l_precio["importe"]!);
    }

    [Fact]
    public async Task UnPrecioCaducadoNoSeAplica()
    {
        // The row's fifth and sixth values are 30 days ago and yesterday. The response is not a
        // 404: it still has an importe field, but that field is null.
        m_entorno.Ejecuta("insert into precios_cliente values ('A3G9', 'E1', 'ART9', 10, current_date - 30, current_date - 1, 1, 5)");

        var l_precio = await m_entorno.Dame("/A3G9/E1/articulos/ART9/clientes/10/precio?cantidad=2");

        Assert.Equal(JTokenType.Null, l_precio["importe"]!.Type);
    }
}
