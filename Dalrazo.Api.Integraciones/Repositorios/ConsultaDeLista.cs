/*
 * Turns a record type, a table name, equality keys and the client's filter, order and page options
 * into one parameterized PostgreSQL select, and maps the rows through Dapper. Column names are the
 * lowercased parameters of the record's longest constructor, so filter and order fields must name
 * one of them. Dame is DameLista limited to the first row.
 */
using System.Globalization;
using System.Reflection;
using Dalrazo.Filtros;
using Dapper;
using Npgsql;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Construye y ejecuta las consultas de lista de los repositorios: claves, condición, ordenación y paginación.
/// </summary>
public static class ConsultaDeLista
{
    /// <summary>
    /// Filas de la tabla como registros T; las columnas son los parámetros del constructor de T, en su orden.
    /// </summary>
    /// <param name="p_claves">Objeto cuyas propiedades son columnas que se comparan por igualdad.</param>
    public static List<T> DameLista<T>(this NpgsqlDataSource p_fuente, string p_tabla, object? p_claves,
        Condicion? p_condicion, Ordenacion? p_orden, int p_pagina, int p_elementos)
    {
        var l_campos = typeof(T).GetConstructors().MaxBy(c => c.GetParameters().Length)!.GetParameters();
        var l_parametros = new DynamicParameters(p_claves);
        // Each key property becomes an equality on a column of the same name. For example, new {
        // empgrupo_cod = "G1" } gives empgrupo_cod = @empgrupo_cod; with no keys the list starts
        // empty.
        var l_condiciones = p_claves?.GetType().GetProperties().Select(p => $"{p.Name} = @{p.Name}").ToList() ?? [];
        foreach (var l_comparacion in p_condicion?.Comparaciones ?? [])
        {
            var l_campo = Campo(l_campos, l_comparacion.Campo);
            // Names continue from the count of conditions so far, so they never collide: after two
            // keys, the comparisons get f2, f3 and so on.
            var l_nombre = $"f{l_condiciones.Count}";
            // The ~ operator matches the column's text form with LIKE against the raw value, so
            // wildcards in it pass through. Other operators are written as given and compare
            // against the value converted to the field's type.
            if (l_comparacion.Operador == "~")
            {
                l_condiciones.Add($"cast({Columna(l_campo)} as varchar) like @{l_nombre}");
                l_parametros.Add(l_nombre, l_comparacion.Valor);
            }
            else
            {
                l_condiciones.Add($"{Columna(l_campo)} {l_comparacion.Operador} @{l_nombre}");
                l_parametros.Add(l_nombre, Convierte(l_campo, l_comparacion.Valor));
            }
        }

        var l_sql = $"select {string.Join(", ", l_campos.Select(Columna))} from {p_tabla}";
        if (l_condiciones.Count > 0)
            l_sql += " where " + string.Join(" and ", l_condiciones);
        if (p_orden?.Campos.Count > 0)
            l_sql += " order by " + string.Join(", ", p_orden.Campos.Select(c => Columna(Campo(l_campos, c.Nombre)) + (c.Descendente ? " desc" : "")));
        // Pages start at 1: pagina 3 with elementos 20 gives limit 20 offset 40. The product is
        // computed in long.
        l_sql += " limit @limite offset @desplazamiento";
        l_parametros.Add("limite", (long)p_elementos);
        l_parametros.Add("desplazamiento", (long)(p_pagina - 1) * p_elementos);

        using var l_conexion = p_fuente.OpenConnection();
        return l_conexion.Query<T>(l_sql, l_parametros).ToList();
    }

    /// <summary>
    /// La fila de la tabla con esas claves, o null.
    /// </summary>
    public static T? Dame<T>(this NpgsqlDataSource p_fuente, string p_tabla, object p_claves)
    {
        // There is no order clause here, so when the keys match several rows, which one comes back
        // is up to the database.
        return p_fuente.DameLista<T>(p_tabla, p_claves, null, null, 1, 1).FirstOrDefault();
    }

    private static string Columna(ParameterInfo p_campo) => p_campo.Name!.ToLowerInvariant();

    private static ParameterInfo Campo(ParameterInfo[] p_campos, string p_nombre)
    {
        return p_campos.FirstOrDefault(c => string.Equals(c.Name, p_nombre, StringComparison.OrdinalIgnoreCase))
               ?? throw new ArgumentException($"El campo '{p_nombre}' no existe.");
    }

    /// <summary>
    /// A nullable field type converts to its underlying type, and parsing uses the invariant
    /// culture, so decimals take a dot. Format, cast and overflow failures become an
    /// ArgumentException naming the value and the field.
    /// </summary>
    private static object Convierte(ParameterInfo p_campo, string p_valor)
    {
        try
        {
            return Convert.ChangeType(p_valor, Nullable.GetUnderlyingType(p_campo.ParameterType) ?? p_campo.ParameterType, CultureInfo.InvariantCulture);
        }
        catch (Exception l_excepcion) when (l_excepcion is FormatException or InvalidCastException or OverflowException)
        {
            throw new ArgumentException($"El valor '{p_valor}' no es válido para el campo '{p_campo.Name}'.");
        }
    }
}
