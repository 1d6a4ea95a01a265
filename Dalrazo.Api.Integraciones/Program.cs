/*
 * Starts the web service. It registers one PostgreSQL data source and, by reflection, this
 * assembly's classes against their abstraction interfaces. It adds controllers with an exception
 * filter and enums written as strings in JSON, runs esquema.sql, then maps the routes and serves.
 */
using Dalrazo.Api.Integraciones.Controladores;
using Dapper;
using Newtonsoft.Json.Converters;
using Npgsql;

var l_constructor = WebApplication.CreateBuilder(args);

l_constructor.Services.AddSingleton(_ => NpgsqlDataSource.Create(l_constructor.Configuration.GetConnectionString("Dalrazo")!));
// Only the interfaces a concrete class adds beyond its base class, and whose namespace starts with
// the abstractions prefix, are registered, each scoped per request. For example,
// RepositorioDeEmpresas is registered under IRepositorioDeEmpresas.
foreach (var l_clase in typeof(Program).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract))
    foreach (var l_interfaz in l_clase.GetInterfaces().Except(l_clase.BaseType!.GetInterfaces())
                 .Where(i => i.Namespace!.StartsWith("Dalrazo.Api.Integraciones.Abstracciones")))
        l_constructor.Services.AddScoped(l_interfaz, l_clase);

l_constructor.Services
    .AddControllers(o => o.Filters.Add<FiltroDeExcepciones>())
    .AddNewtonsoftJson(o => o.SerializerSettings.Converters.Add(new StringEnumConverter()));

var l_aplicacion = l_constructor.Build();

// The schema script runs after Build, because the data source comes from the container, and before
// Run, so a failure in it stops startup.
using (var l_conexion = l_aplicacion.Services.GetRequiredService<NpgsqlDataSource>().OpenConnection())
    l_conexion.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "esquema.sql")));

l_aplicacion.MapControllers();
l_aplicacion.Run();

/// <summary>
/// El arranque del back end; parcial y público para las pruebas.
/// </summary>
public partial class Program { }
