/*
 * Integration tests for the catalogue endpoints, whose routes carry no group code. Each test seeds
 * rows straight into the database through the shared Entorno. It then reads them back over HTTP as
 * a filtered list and, where the test asks for one, as a single record by key, and compares JSON
 * fields with the seeded values. The last tests check the filter, sort and paging query parameters
 * and the 404 and 400 answers.
 */
using System.Net;

namespace Dalrazo.Api.Integraciones.Tests;

/// <summary>
/// Joins the xUnit collection named Api, so this class receives the single Entorno that
/// ColeccionApi defines and its tests do not run in parallel with the other classes of that
/// collection.
/// </summary>
[Collection("Api")]
public class CatalogosTests
{
    /// <summary>
    /// Shared fixture injected by xUnit; the same application and database serve every class in the
    /// collection, so rows inserted here stay visible to later tests.
    /// </summary>
    private readonly Entorno m_entorno;

    public CatalogosTests(Entorno p_entorno)
    {
        m_entorno = p_entorno;
    }

    [Fact]
    public async Task Empresas()
    {
        // Inserted by column position with no column list, so the statement follows the table's
        // column order; the two names asserted below come from different columns of this one row.
        m_entorno.Ejecuta("insert into empresas values ('EG1', 'Grupo uno', 'E1', 'Empresa uno')");

        // The filter selects by group code, and Single fails the test unless exactly one row
        // matches.
        var l_lista = await m_entorno.Dame("/empresas?filtros=empgrupo_cod=EG1");

        Assert.Equal("Empresa uno", (string)l_lista.Single()["nombre"]!);
        Assert.Equal("Grupo uno", (string)l_lista.Single()["empgrupo_nombre"]!);
    }

    [Fact]
    public async Task TiposHora()
    {
        m_entorno.Ejecuta("insert into tipos_hora values ('TH1', 'Normal', 'TT1')");

        var l_lista = await m_entorno.Dame("/tipos-hora?filtros=cod=TH1");
        var l_ficha = await m_entorno.Dame("/tipos-hora/TH1");

        Assert.Equal("Normal", (string)l_lista.Single()["descrip"]!);
        Assert.Equal("TT1", (string)l_ficha["gptrabtip_cod"]!);
    }

    [Fact]
    public async Task TiposTrabajo()
    {
        m_entorno.Ejecuta("insert into tipos_trabajo values ('TT2', 'Montaje')");

        var l_lista = await m_entorno.Dame("/tipos-trabajo?filtros=cod=TT2");
        var l_ficha = await m_entorno.Dame("/tipos-trabajo/TT2");

        Assert.Equal("Montaje", (string)l_lista.Single()["descrip"]!);
        Assert.Equal("Montaje", (string)l_ficha["descrip"]!);
    }

    [Fact]
    public async Task TiposTurno()
    {
        m_entorno.Ejecuta("insert into tipos_turno values ('TU1', 7.5)");

        var l_lista = await m_entorno.Dame("/tipos-turno?filtros=cod=TU1");
        var l_ficha = await m_entorno.Dame("/tipos-turno/TU1");

        // h_dispo is inserted as 7.5 and read from the JSON as a decimal, so the number must come
        // back exactly.
        Assert.Equal(7.5m, (decimal)l_lista.Single()["h_dispo"]!);
        Assert.Equal(7.5m, (decimal)l_ficha["h_dispo"]!);
    }

    [Fact]
    public async Task TiposUnidad()
    {
        m_entorno.Ejecuta("insert into tipos_unidad values ('KG', 'Kilogramo', 0.01)");

        var l_lista = await m_entorno.Dame("/tipos-unidad?filtros=cod=KG");
        var l_ficha = await m_entorno.Dame("/tipos-unidad/KG");

        Assert.Equal("Kilogramo", (string)l_lista.Single()["descrip"]!);
        Assert.Equal(0.01m, (decimal)l_ficha["redondeo"]!);
    }

    [Fact]
    public async Task Equivalencias()
    {
        m_entorno.Ejecuta("insert into equivalencias values ('TN', 'KG', 1000)");

        // Equivalences are keyed by two unit codes, so the record route carries both, first unit
        // then second.
        var l_lista = await m_entorno.Dame("/equivalencias?filtros=gaunitip_cod_1=TN");
        var l_ficha = await m_entorno.Dame("/equivalencias/TN/KG");

        Assert.Equal("KG", (string)l_lista.Single()["gaunitip_cod_2"]!);
        Assert.Equal(1000m, (decimal)l_ficha["factor12"]!);
    }

    [Fact]
    public async Task Codificaciones()
    {
        m_entorno.Ejecuta("insert into codificaciones values ('EAN', 'S', 13, 'N')");

        var l_lista = await m_entorno.Dame("/codificaciones?filtros=cod=EAN");
        var l_ficha = await m_entorno.Dame("/codificaciones/EAN");

        Assert.Equal(13, (int)l_lista.Single()["n_digitos"]!);
        Assert.Equal("N", (string)l_ficha["automatico_sn"]!);
    }

    [Fact]
    public async Task UnaListaAplicaFiltrosOrdenYPagina()
    {
        m_entorno.Ejecuta("insert into tipos_trabajo values ('PG1', 'Paginas'), ('PG2', 'Paginas'), ('PG3', 'Paginas'), ('PG4', 'Paginas')");

        // %25 is the URL encoding of %, so the first filter is descrip~Pagina%, and filters are
        // joined by ';'. Traced on the four rows: cod<PG4 leaves PG1, PG2 and PG3; orden=-cod
        // sorts them PG3, PG2, PG1; page 2 with 2 elements skips PG3 and PG2, leaving only PG1, as
        // asserted.
        var l_lista = await m_entorno.Dame("/tipos-trabajo?filtros=descrip~Pagina%25;cod<PG4&orden=-cod&pagina=2&elementos=2");

        Assert.Equal(["PG1"], l_lista.Select(t => (string)t["cod"]!));
    }

    [Fact]
    public async Task UnaFichaQueNoExisteEs404()
    {
        // Both keyed routes are probed with a code that was never inserted.
        await m_entorno.Pide(HttpMethod.Get, "/codificaciones/NOEXISTE", HttpStatusCode.NotFound);
        await m_entorno.Pide(HttpMethod.Get, "/tipos-hora/NOEXISTE", HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task UnFiltroSobreUnCampoQueNoExisteEs400()
    {
        // color is not a column of the units catalogue, so the filter is expected to be refused
        // rather than ignored.
        await m_entorno.Pide(HttpMethod.Get, "/tipos-unidad?filtros=color=rojo", HttpStatusCode.BadRequest);
    }
}
