/*
 * Shared test fixture: it empties the public schema once, starts the API in memory with
 * WebApplicationFactory and hands one HttpClient to every test in the Api collection. Ejecuta
 * seeds data with raw SQL on a new connection. Pide sends a request, asserts its status and parses
 * any JSON body, and Dame is the GET-and-200 shortcut most tests use.
 */
using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;
using Newtonsoft.Json.Linq;
using Npgsql;

namespace Dalrazo.Api.Integraciones.Tests;

/// <summary>
/// El back end sobre una base de datos recién creada, compartido por todas las pruebas.
/// </summary>
public class Entorno : IDisposable
{
    /// <summary>
    /// Read from the ConnectionStrings__Dalrazo environment variable, else a local default.
    /// </summary>
    private static readonly string s_conexion = Environment.GetEnvironmentVariable("ConnectionStrings__Dalrazo")
                                                ?? "Host=localhost;Database=dalrazo;Username=dalrazo;Password=dalrazo";

    private readonly WebApplicationFactory<Program> m_fabrica;

    public HttpClient Cliente { get; }

    public Entorno()
    {
        // Runs before the factory exists, so the application starts on an empty public schema;
        // rows that tests insert later are never removed, which is why tests use distinct keys.
        Ejecuta("drop schema public cascade; create schema public;");
        m_fabrica = new WebApplicationFactory<Program>();
        Cliente = m_fabrica.CreateClient();
    }

    public void Ejecuta(string p_sql)
    {
        // Opens and disposes a new connection per call; several ';'-separated statements in p_sql
        // run as one command.
        using var l_conexion = new NpgsqlConnection(s_conexion);
        l_conexion.Open();
        using var l_orden = new NpgsqlCommand(p_sql, l_conexion);
        l_orden.ExecuteNonQuery();
    }

    /// <summary>
    /// Pide la ruta, comprueba el estado de la respuesta y devuelve su JSON.
    /// </summary>
    public async Task<JToken?> Pide(HttpMethod p_metodo, string p_ruta, HttpStatusCode p_estado, object? p_cuerpo = null)
    {
        var l_peticion = new HttpRequestMessage(p_metodo, p_ruta);
        if (p_cuerpo != null)
            l_peticion.Content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(p_cuerpo), System.Text.Encoding.UTF8, "application/json");
        var l_respuesta = await Cliente.SendAsync(l_peticion);
        var l_texto = await l_respuesta.Content.ReadAsStringAsync();
        // The failure message carries the actual status and body, so a wrong answer shows why.
        Assert.True(p_estado == l_respuesta.StatusCode, $"{l_respuesta.StatusCode}: {l_texto}");
        // A body that does not start as a JSON array or object, such as the empty body of a 204,
        // gives null.
        return l_texto.StartsWith('[') || l_texto.StartsWith('{') ? JToken.Parse(l_texto) : null;
    }

    public async Task<JToken> Dame(string p_ruta) => (await Pide(HttpMethod.Get, p_ruta, HttpStatusCode.OK))!;

    public void Dispose()
    {
        Cliente.Dispose();
        m_fabrica.Dispose();
    }
}

/// <summary>
/// Makes xUnit create one Entorno for all classes marked [Collection("Api")], inject it into their
/// constructors and dispose it after they finish.
/// </summary>
[CollectionDefinition("Api")]
public class ColeccionApi : ICollectionFixture<Entorno> { }
