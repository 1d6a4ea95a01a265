using Dapper;
using Npgsql;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Escribe registros en las tablas de los repositorios: las columnas son los parámetros del constructor del registro.
/// </summary>
public static class EscrituraDeRegistros
{
    /// <summary>
    /// Inserta el registro como una fila nueva de la tabla, con las columnas de p_claves que el registro no tiene.
    /// </summary>
    public static void Inserta<T>(this NpgsqlDataSource p_fuente, string p_tabla, T p_registro, object? p_claves = null)
    {
        var l_parametros = Parametros(p_registro, p_claves, out var l_columnas, out var l_claves);
        var l_otras = l_claves.Except(l_columnas).ToList();
        Ejecuta(p_fuente, $"insert into {p_tabla} ({string.Join(", ", l_columnas.Concat(l_otras))}) " +
                          $"values ({string.Join(", ", l_columnas.Select(c => "@" + c).Concat(l_otras.Select(c => "@k_" + c)))})", l_parametros);
    }

    /// <summary>
    /// Escribe el registro sobre la fila de la tabla cuyas columnas valen lo que p_claves.
    /// </summary>
    public static void Actualiza<T>(this NpgsqlDataSource p_fuente, string p_tabla, T p_registro, object p_claves)
    {
        var l_parametros = Parametros(p_registro, p_claves, out var l_columnas, out var l_claves);
        var l_clave_cambiada = l_claves.Intersect(l_columnas)
            .FirstOrDefault(c => l_parametros.Get<object?>(c)?.ToString() != l_parametros.Get<object?>("k_" + c)?.ToString());
        if (l_clave_cambiada != null)
            throw new ArgumentException($"El campo {l_clave_cambiada} es clave del elemento y no se puede modificar");
        Ejecuta(p_fuente, $"update {p_tabla} set {string.Join(", ", l_columnas.Select(c => $"{c} = @{c}"))} " +
                          $"where {string.Join(" and ", l_claves.Select(c => $"{c} = @k_{c}"))}", l_parametros);
    }

    /// <summary>
    /// Borra las filas de la tabla cuyas columnas valen lo que p_claves.
    /// </summary>
    public static void Elimina(this NpgsqlDataSource p_fuente, string p_tabla, object p_claves)
    {
        var l_claves = p_claves.GetType().GetProperties().Select(p => p.Name).ToList();
        Ejecuta(p_fuente, $"delete from {p_tabla} where {string.Join(" and ", l_claves.Select(c => $"{c} = @{c}"))}", new DynamicParameters(p_claves));
    }

    private static DynamicParameters Parametros<T>(T p_registro, object? p_claves, out List<string> p_columnas, out List<string> p_nombres_claves)
    {
        var l_parametros = new DynamicParameters();
        p_columnas = [];
        foreach (var l_campo in typeof(T).GetConstructors().MaxBy(c => c.GetParameters().Length)!.GetParameters())
        {
            p_columnas.Add(l_campo.Name!.ToLowerInvariant());
            l_parametros.Add(l_campo.Name!.ToLowerInvariant(), typeof(T).GetProperty(l_campo.Name!)!.GetValue(p_registro));
        }
        p_nombres_claves = [];
        foreach (var l_clave in p_claves?.GetType().GetProperties() ?? [])
        {
            p_nombres_claves.Add(l_clave.Name);
            l_parametros.Add("k_" + l_clave.Name, l_clave.GetValue(p_claves));
        }
        return l_parametros;
    }

    private static void Ejecuta(NpgsqlDataSource p_fuente, string p_sql, DynamicParameters p_parametros)
    {
        using var l_conexion = p_fuente.OpenConnection();
        l_conexion.Execute(p_sql, p_parametros);
    }
}
