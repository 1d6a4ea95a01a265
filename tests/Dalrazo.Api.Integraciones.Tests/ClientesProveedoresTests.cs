/*
 * Integration tests for clients, suppliers and their child resources, all addressed under a group
 * code in the route. Each test uses a group code of its own, because one database serves every
 * test and nothing is deleted between them. Rows are seeded with SQL through Entorno and then
 * read, created, patched or deleted over HTTP. The tests pin down the status each verb returns,
 * how new codes are numbered within a group and how unknown records and fields are answered.
 */
using System.Net;

namespace Dalrazo.Api.Integraciones.Tests;

[Collection("Api")]
public class ClientesProveedoresTests
{
    private readonly Entorno m_entorno;

    public ClientesProveedoresTests(Entorno p_entorno)
    {
        m_entorno = p_entorno;
    }

    /// <summary>
    /// Request body for a client POST; only the name varies, and riesgocon is read back in
    /// AltaDeCliente to check that the decimal survives the round trip.
    /// </summary>
    private static object NuevoCliente(string p_nombre) => new
    {
        nombre = p_nombre, rsocial_cod = "RS1", rsocial_condi = "RC1", rsoccondi_def = "RD1", ggmenvio_cod = "ME1", ggestado_cod = "ES1",
        riesgocon = 1500.5m
    };

    [Fact]
    public async Task Clientes()
    {
        m_entorno.Ejecuta("insert into clientes (empgrupo_cod, cod, nombre) values ('C4G1', 1, 'Uno'), ('C4G1', 2, 'Dos')");

        // cod>=2 keeps only client 2 of the two seeded, so Single returns Dos.
        var l_lista = await m_entorno.Dame("/C4G1/clientes?filtros=cod>=2");
        var l_ficha = await m_entorno.Dame("/C4G1/clientes/1");

        Assert.Equal("Dos", (string)l_lista.Single()["nombre"]!);
        Assert.Equal("Uno", (string)l_ficha["nombre"]!);
    }

    [Fact]
    public async Task AltaDeCliente()
    {
        // The group has no clients yet, so the first one created is expected to get code 1, which
        // the GET that follows reads back.
        var l_creado = await m_entorno.Pide(HttpMethod.Post, "/C4G2/clientes", HttpStatusCode.Created, NuevoCliente("Nuevo"));
        var l_ficha = await m_entorno.Dame("/C4G2/clientes/1");

        Assert.Equal(1, (int)l_creado!["cod"]!);
        Assert.Equal("Nuevo", (string)l_ficha["nombre"]!);
        Assert.Equal(1500.5m, (decimal)l_ficha["riesgocon"]!);
    }

    [Fact]
    public async Task ModificacionDeCliente()
    {
        m_entorno.Ejecuta("insert into clientes (empgrupo_cod, cod, nombre, web) values ('C4G4', 1, 'Antes', 'antes.es')");

        // A JSON Patch array; value is cast to object? in both elements so the two anonymous types
        // match and the array can be implicitly typed. Client patches answer 204 with no body, so
        // the result is read back with a separate GET.
        await m_entorno.Pide(HttpMethod.Patch, "/C4G4/clientes/1", HttpStatusCode.NoContent,
            new[] { new { op = "replace", path = "/nombre", value = (object?)"Después" }, new { op = "remove", path = "/web", value = (object?)null } });
        var l_ficha = await m_entorno.Dame("/C4G4/clientes/1");

        Assert.Equal("Después", (string)l_ficha["nombre"]!);
        Assert.Null((string?)l_ficha["web"]);
    }

    [Fact]
    public async Task ClasificacionesDeUnCliente()
    {
        // No client row is seeded for this group, yet the test expects the classification list of
        // client 1 to return the seeded row.
        m_entorno.Ejecuta("insert into clientes_clasificaciones (empgrupo_cod, ggclipr_cod, clatip_cod, cod) values ('C4G5', 1, 'ZONA', 'NORTE')");

        var l_lista = await m_entorno.Dame("/C4G5/clientes/1/clasificaciones");

        Assert.Equal("NORTE", (string)l_lista.Single()["cod"]!);
    }

    [Fact]
    public async Task DireccionesDeUnCliente()
    {
        m_entorno.Ejecuta("insert into clientes_direcciones (empgrupo_cod, ggclipr_cod, cod, poblac_nom) values ('C4G6', 1, 'D1', 'Vigo')");

        var l_lista = await m_entorno.Dame("/C4G6/clientes/1/direcciones");

        Assert.Equal("Vigo", (string)l_lista.Single()["poblac_nom"]!);
    }

    [Fact]
    public async Task ContactosDeUnCliente()
    {
        // Here the client row is seeded first, before its contact TEL/Ana.
        m_entorno.Ejecuta("insert into clientes (empgrupo_cod, cod) values ('C4G7', 1)");
        m_entorno.Ejecuta("insert into clientes_contactos (empgrupo_cod, ggclipr_cod, contactip_cod, nombre, telefonos) values ('C4G7', 1, 'TEL', 'Ana', '600')");

        // Contacts are keyed by type and name. This record is read before the delete below, so its
        // assertion still sees Ana's phone.
        var l_ficha = await m_entorno.Dame("/C4G7/clientes/1/contactos/TEL/Ana");
        // Creating a contact is expected to answer 204 with no body, unlike client creation, which
        // answers 201 with the new code.
        await m_entorno.Pide(HttpMethod.Post, "/C4G7/clientes/1/contactos", HttpStatusCode.NoContent, new
        {
            contactip_cod = "MAIL", nombre = "Luis", telefonos = "", telefax = "", e_mail = "luis@uno.es", comentario = "", telefmovil = ""
        });
        await m_entorno.Pide(HttpMethod.Patch, "/C4G7/clientes/1/contactos/MAIL/Luis", HttpStatusCode.NoContent,
            new[] { new { op = "replace", path = "/e_mail", value = "luis@dos.es" } });
        // After Luis is added and patched and Ana deleted, the list is expected to hold only Luis,
        // which is why Single applies to it.
        await m_entorno.Pide(HttpMethod.Delete, "/C4G7/clientes/1/contactos/TEL/Ana", HttpStatusCode.NoContent);
        var l_lista = await m_entorno.Dame("/C4G7/clientes/1/contactos");

        Assert.Equal("600", (string)l_ficha["telefonos"]!);
        Assert.Equal("luis@dos.es", (string)l_lista.Single()["e_mail"]!);
    }

    [Fact]
    public async Task Proveedores()
    {
        m_entorno.Ejecuta("insert into proveedores (empgrupo_cod, cod, nombre, tipfactalb, gvfacnivel_cod, ggclipr_fac) values ('P4G1', 1, 'Uno', 0, 0, 0), ('P4G1', 2, 'Dos', 0, 0, 0)");
        m_entorno.Ejecuta("insert into proveedores_clasificaciones (empgrupo_cod, ggclipr_cod, clatip_cod, cod) values ('P4G1', 1, 'ZONA', 'SUR')");

        // Only supplier 2 is named Dos, so the single result has cod 2.
        var l_lista = await m_entorno.Dame("/P4G1/proveedores?filtros=nombre=Dos");
        var l_ficha = await m_entorno.Dame("/P4G1/proveedores/1");
        var l_clasificaciones = await m_entorno.Dame("/P4G1/proveedores/1/clasificaciones");

        Assert.Equal(2, (int)l_lista.Single()["cod"]!);
        Assert.Equal("Uno", (string)l_ficha["nombre"]!);
        Assert.Equal("SUR", (string)l_clasificaciones.Single()["cod"]!);
    }

    [Fact]
    public async Task AltaDeProveedor()
    {
        // Unlike clients, the supplier code travels in the body, so the same object can be posted
        // twice.
        var l_proveedor = new { cod = 5, nombre = "Nuevo", tipfactalb = 1, gvfacnivel_cod = 2, ggclipr_fac = 5 };

        var l_creado = await m_entorno.Pide(HttpMethod.Post, "/P4G2/proveedores", HttpStatusCode.Created, l_proveedor);
        var l_ficha = await m_entorno.Dame("/P4G2/proveedores/5");
        // Posting code 5 a second time is expected to be refused with 400.
        await m_entorno.Pide(HttpMethod.Post, "/P4G2/proveedores", HttpStatusCode.BadRequest, l_proveedor);

        Assert.Equal(5, (int)l_creado!["cod"]!);
        Assert.Equal(2, (int)l_ficha["gvfacnivel_cod"]!);
    }

    [Fact]
    public async Task ModificacionDeProveedor()
    {
        m_entorno.Ejecuta("insert into proveedores (empgrupo_cod, cod, nombre, tipfactalb, gvfacnivel_cod, ggclipr_fac) values ('P4G3', 1, 'Antes', 0, 0, 0)");

        // Supplier patches answer 200 with the updated record, so the assertions read the response
        // itself; the add operation sets n_copfactu, a column the seed insert left out.
        var l_proveedor = await m_entorno.Pide(HttpMethod.Patch, "/P4G3/proveedores/1", HttpStatusCode.OK,
            new[] { new { op = "replace", path = "/nombre", value = (object)"Después" }, new { op = "add", path = "/n_copfactu", value = (object)3 } });

        Assert.Equal("Después", (string)l_proveedor!["nombre"]!);
        Assert.Equal(3, (int)l_proveedor["n_copfactu"]!);
    }

    [Fact]
    public async Task UnContactoOClienteQueNoExisteEs404()
    {
        // One patch body reused for the client and contact patches below; group C4G8 has no rows,
        // so every call should get 404.
        var l_operaciones = new[] { new { op = "replace", path = "/nombre", value = "Nadie" } };

        await m_entorno.Pide(HttpMethod.Get, "/C4G8/clientes/1", HttpStatusCode.NotFound);
        await m_entorno.Pide(HttpMethod.Patch, "/C4G8/clientes/1", HttpStatusCode.NotFound, l_operaciones);
        await m_entorno.Pide(HttpMethod.Get, "/C4G8/clientes/1/contactos/TEL/Nadie", HttpStatusCode.NotFound);
        await m_entorno.Pide(HttpMethod.Patch, "/C4G8/clientes/1/contactos/TEL/Nadie", HttpStatusCode.NotFound, l_operaciones);
        await m_entorno.Pide(HttpMethod.Delete, "/C4G8/clientes/1/contactos/TEL/Nadie", HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task UnPatchSobreUnCampoQueElClienteNoTieneEs400()
    {
        m_entorno.Ejecuta("insert into clientes (empgrupo_cod, cod) values ('C4G9', 1)");

        // color is not a client field, so the patch must fail with 400 instead of being skipped.
        await m_entorno.Pide(HttpMethod.Patch, "/C4G9/clientes/1", HttpStatusCode.BadRequest,
            new[] { new { op = "replace", path = "/color", value = "rojo" } });
    }

    [Fact]
    public async Task UnClienteNuevoTomaElCodigoSiguienteAlMayorDeSuGrupo()
    {
        // Worked example: group C4G3 holds codes 3 and 7, so the next is 7 + 1 = 8. Code 20
        // belongs to C4G3X, whose code only starts with the same text, and must not count.
        m_entorno.Ejecuta("insert into clientes (empgrupo_cod, cod) values ('C4G3', 3), ('C4G3', 7), ('C4G3X', 20)");

        var l_creado = await m_entorno.Pide(HttpMethod.Post, "/C4G3/clientes", HttpStatusCode.Created, NuevoCliente("Octavo"));

        Assert.Equal(8, (int)l_creado!["cod"]!);
    }

    [Fact]
    public async Task ClientesCreadosALaVezTomanCodigosDistintos()
    {
        // Twenty POSTs run at once on an empty group; sorting the returned codes and comparing
        // them with 1..20 shows there are no duplicates and no gaps.
        var l_creados = await Task.WhenAll(Enumerable.Range(0, 20)
            .Select(_ => m_entorno.Pide(HttpMethod.Post, "/C4G10/clientes", HttpStatusCode.Created, NuevoCliente("A la vez"))));

        Assert.Equal(Enumerable.Range(1, 20), l_creados.Select(c => (int)c!["cod"]!).Order());
    }
}
