/*
 * Integration tests for production resources: order types, orders and their phases, operators,
 * work vouchers, routing sheets, and the hierarchy of sections, machine groups and machines. Most
 * tests seed rows with SQL through the shared Entorno and read them back as lists and single
 * records, checking sort order and the keys in each route. Routing sheets are read by revision
 * date, by route number and through a ruta-principal route whose number one test changes by
 * building its own application with an extra setting. The last tests expect 400 for a badly
 * formatted date and 404 for a missing machine group.
 */
using System.Net;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Api.Integraciones.Tests;

[Collection("Api")]
public class ProduccionTests
{
    private readonly Entorno m_entorno;

    public ProduccionTests(Entorno p_entorno)
    {
        m_entorno = p_entorno;
    }

    [Fact]
    public async Task TiposOf()
    {
        m_entorno.Ejecuta("insert into tipos_of (empgrupo_cod, emp_cod, cod, descrip) values ('P8G1', 'E1', 'TOF', 'Montaje')");

        // No filter here; the group holds one type, so Single holds.
        var l_lista = await m_entorno.Dame("/P8G1/E1/tipos-of");
        var l_ficha = await m_entorno.Dame("/P8G1/E1/tipos-of/TOF");

        Assert.Equal("TOF", (string)l_lista.Single()["cod"]!);
        Assert.Equal("Montaje", (string)l_ficha["descrip"]!);
    }

    [Fact]
    public async Task Ofs()
    {
        m_entorno.Ejecuta("""
            insert into ofs (empgrupo_cod, emp_cod, gpoftip_cod, n_orden, descrip, c_afabric)
            values ('P8G2', 'E1', 'TOF', 7, 'Mesa', 25)
            """);

        var l_lista = await m_entorno.Dame("/P8G2/E1/ofs?filtros=n_orden=7");
        var l_ficha = await m_entorno.Dame("/P8G2/E1/ofs/TOF/7");

        Assert.Equal("Mesa", (string)l_lista.Single()["descrip"]!);
        Assert.Equal(25m, (decimal)l_ficha["c_afabric"]!);
    }

    [Fact]
    public async Task OfsFases()
    {
        m_entorno.Ejecuta("""
            insert into ofs_fases (empgrupo_cod, emp_cod, gpoftip_cod, n_orden, n_fase, descrip, gpmaq_cod)
            values ('P8G3', 'E1', 'TOF', 7, 10, 'Corte', 'M1'), ('P8G3', 'E1', 'TOF', 7, 20, 'Pintura', 'M2')
            """);

        // orden=-n_fase sorts descending, so phases 10 and 20 come back as 20, 10.
        var l_lista = await m_entorno.Dame("/P8G3/E1/ofs/TOF/7/fases?orden=-n_fase");
        var l_ficha = await m_entorno.Dame("/P8G3/E1/ofs/TOF/7/fases/10");

        Assert.Equal([20, 10], l_lista.Select(f => (int)f["n_fase"]!));
        Assert.Equal("M1", (string)l_ficha["gpmaq_cod"]!);
    }

    [Fact]
    public async Task Operarios()
    {
        m_entorno.Ejecuta("insert into operarios (empgrupo_cod, emp_cod, cod, nombre, gpsecc_cod) values ('P8G4', 'E1', 'OP1', 'Ana', 'S1')");

        var l_lista = await m_entorno.Dame("/P8G4/E1/operarios");
        var l_ficha = await m_entorno.Dame("/P8G4/E1/operarios/OP1");

        Assert.Equal("Ana", (string)l_lista.Single()["nombre"]!);
        Assert.Equal("S1", (string)l_ficha["gpsecc_cod"]!);
    }

    [Fact]
    public async Task BonosTrabajo()
    {
        m_entorno.Ejecuta("""
            insert into bonos_trabajo (empgrupo_cod, emp_cod, gpoper_cod, fecha, n_sec, horas, gpoftip_cod)
            values ('P8G5', 'E1', 'OP1', '2024-03-05', 1, 7.5, 'TOF')
            """);

        var l_lista = await m_entorno.Dame("/P8G5/E1/bonos-trabajo");
        // Work vouchers are keyed by operator, date in yyyy-MM-dd form and sequence number.
        var l_ficha = await m_entorno.Dame("/P8G5/E1/bonos-trabajo/OP1/2024-03-05/1");

        Assert.Equal("OP1", (string)l_lista.Single()["gpoper_cod"]!);
        Assert.Equal(7.5m, (decimal)l_ficha["horas"]!);
    }

    [Fact]
    public async Task HojasRuta()
    {
        // One revision of article ART dated 2024-01-15 with two phases, phase 10 on route 1 and
        // phase 20 on route 2, and one classification for each phase.
        m_entorno.Ejecuta("""
            insert into hojas_ruta (empgrupo_cod, gaart_cod, f_revision, revision_cod, c_basestru)
            values ('P8G6', 'ART', '2024-01-15', 'R1', 1);
            insert into hojas_ruta_fases (empgrupo_cod, gaart_cod, fase, ruta, f_revision, descrip, t_maquina)
            values ('P8G6', 'ART', 10, 1, '2024-01-15', 'Corte', 2), ('P8G6', 'ART', 20, 2, '2024-01-15', 'Soldadura', 3);
            insert into hojas_ruta_clasificaciones (empgrupo_cod, gaart_cod, f_revision, ruta, fase, clatip_cod, cod)
            values ('P8G6', 'ART', '2024-01-15', 1, 10, 'CT', 'V1'), ('P8G6', 'ART', '2024-01-15', 2, 20, 'CT', 'V2');
            """);
        // Routing sheets hang off the article under the group, with no company code in the route.
        const string l_hoja = "/P8G6/articulos/ART/hojas-ruta";

        var l_revisiones = await m_entorno.Dame(l_hoja);
        var l_revision = await m_entorno.Dame($"{l_hoja}/2024-01-15");
        // orden=fase lists the phases of every route: 10, then 20.
        var l_fases = await m_entorno.Dame($"{l_hoja}/2024-01-15/fases?orden=fase");
        // Filtered to route 2, only Soldadura remains.
        var l_fases_ruta = await m_entorno.Dame($"{l_hoja}/2024-01-15/rutas/2/fases");
        var l_fase = await m_entorno.Dame($"{l_hoja}/2024-01-15/rutas/2/fases/20");
        var l_clasificaciones = await m_entorno.Dame($"{l_hoja}/2024-01-15/rutas/2/fases/20/clasificaciones");
        // With the shared application's settings, the main route is expected to be route 1, so
        // these calls return phase 10 and its classification V1.
        var l_fases_principal = await m_entorno.Dame($"{l_hoja}/2024-01-15/ruta-principal/fases");
        var l_fase_principal = await m_entorno.Dame($"{l_hoja}/2024-01-15/ruta-principal/fases/10");
        var l_clasificaciones_principal = await m_entorno.Dame($"{l_hoja}/2024-01-15/ruta-principal/fases/10/clasificaciones");

        Assert.Equal("R1", (string)l_revisiones.Single()["revision_cod"]!);
        Assert.Equal(1m, (decimal)l_revision["c_basestru"]!);
        Assert.Equal([10, 20], l_fases.Select(f => (int)f["fase"]!));
        Assert.Equal("Soldadura", (string)l_fases_ruta.Single()["descrip"]!);
        Assert.Equal(3m, (decimal)l_fase["t_maquina"]!);
        Assert.Equal("V2", (string)l_clasificaciones.Single()["cod"]!);
        Assert.Equal("Corte", (string)l_fases_principal.Single()["descrip"]!);
        Assert.Equal(1, (int)l_fase_principal["ruta"]!);
        Assert.Equal("V1", (string)l_clasificaciones_principal.Single()["cod"]!);
    }

    [Fact]
    public async Task SeccionesGruposYMaquinas()
    {
        // Each level points to its parent by code: machine T1 in group GM1 in section S1.
        m_entorno.Ejecuta("""
            insert into secciones (empgrupo_cod, emp_cod, cod, descrip) values ('P8G7', 'E1', 'S1', 'Mecanizado');
            insert into grupos_maquinas (empgrupo_cod, emp_cod, gpsecc_cod, cod, descrip) values ('P8G7', 'E1', 'S1', 'GM1', 'Tornos');
            insert into maquinas (empgrupo_cod, emp_cod, gpsecc_cod, gpmaqgrupo_cod, cod, descrip)
            values ('P8G7', 'E1', 'S1', 'GM1', 'T1', 'Torno CNC');
            """);

        var l_secciones = await m_entorno.Dame("/P8G7/E1/secciones");
        var l_grupos = await m_entorno.Dame("/P8G7/E1/secciones/S1/grupos-maquinas");
        var l_maquinas = await m_entorno.Dame("/P8G7/E1/secciones/S1/grupos-maquinas/GM1/maquinas");

        Assert.Equal("Mecanizado", (string)l_secciones.Single()["descrip"]!);
        Assert.Equal("Tornos", (string)l_grupos.Single()["descrip"]!);
        Assert.Equal("T1", (string)l_maquinas.Single()["cod"]!);
    }

    [Fact]
    public async Task LasFasesDeLaRutaPrincipalSiguenAlAjuste()
    {
        m_entorno.Ejecuta("""
            insert into hojas_ruta_fases (empgrupo_cod, gaart_cod, fase, ruta, f_revision, t_maquina)
            values ('P8G8', 'ART', 10, 1, '2024-01-15', 2), ('P8G8', 'ART', 30, 3, '2024-01-15', 2)
            """);
        // A separate application with HojasRuta:RutaPrincipal set to 3 in memory; the factory and
        // its client are disposed at the end of the test, and the shared Entorno is left as it
        // was.
        using var l_fabrica = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b.ConfigureAppConfiguration(c =>
            c.AddInMemoryCollection(new Dictionary<string, string?> { ["HojasRuta:RutaPrincipal"] = "3" })));
        using var l_cliente = l_fabrica.CreateClient();

        // GetStringAsync throws on a non-success status, so a failed call fails the test. Of phase
        // 10 on route 1 and phase 30 on route 3, only 30 should come back.
        var l_fases = JToken.Parse(await l_cliente.GetStringAsync("/P8G8/articulos/ART/hojas-ruta/2024-01-15/ruta-principal/fases"));

        Assert.Equal(30, (int)l_fases.Single()["fase"]!);
    }

    [Fact]
    public async Task UnaFechaQueNoEsAnyoMesDiaEs400()
    {
        // 15-01-2024 is day-month-year rather than year-month-day, so the date segment is expected
        // to be refused with 400.
        await m_entorno.Pide(HttpMethod.Get, "/P8G9/articulos/ART/hojas-ruta/15-01-2024", HttpStatusCode.BadRequest);
    }

    [Fact]
    public async Task LasMaquinasDeUnGrupoQueNoExisteSon404()
    {
        // Group P8G9 has no rows, so the unknown machine group is expected to give 404 rather than
        // an empty list.
        await m_entorno.Pide(HttpMethod.Get, "/P8G9/E1/secciones/S1/grupos-maquinas/NOEXISTE/maquinas", HttpStatusCode.NotFound);
    }
}
