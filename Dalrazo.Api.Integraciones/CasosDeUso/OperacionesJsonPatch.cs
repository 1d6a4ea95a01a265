/*
 * Applies JSON Patch operations to an immutable record by rebuilding it. Aplica reads the current
 * values through the widest constructor's parameters, overwrites the slots the operations name,
 * and calls that constructor again. Convierte turns each incoming value into the parameter's type
 * with Newtonsoft and maps conversion failures to ArgumentException.
 */
using Dalrazo.Jsons.Modelos;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Api.Integraciones.CasosDeUso;

/// <summary>
/// Aplica operaciones JSON Patch a un registro: replace y add ponen el campo que nombra la ruta /campo, remove lo deja nulo.
/// </summary>
public static class OperacionesJsonPatch
{
    public static T Aplica<T>(T p_registro, IEnumerable<JsonPatchOperacion> p_operaciones)
    {
        // The constructor with the most parameters defines which fields are patchable. On a tie,
        // MaxBy keeps the first one that reflection lists.
        var l_constructor = typeof(T).GetConstructors().MaxBy(c => c.GetParameters().Length)!;
        var l_campos = l_constructor.GetParameters();
        // Each constructor parameter needs a property with exactly the same name, because this
        // GetProperty lookup is case-sensitive.
        var l_valores = l_campos.Select(c => typeof(T).GetProperty(c.Name!)!.GetValue(p_registro)).ToArray();
        foreach (var l_operacion in p_operaciones)
        {
            // Paths are matched case-insensitively against "/" plus the parameter name, so
            // "/descrip" hits Descrip. A nested path such as "/a/b" never matches and is rejected.
            var l_indice = Array.FindIndex(l_campos, c => string.Equals("/" + c.Name, l_operacion.Path, StringComparison.OrdinalIgnoreCase));
            if (l_indice < 0)
                throw new ArgumentException($"El campo '{l_operacion.Path}' no existe.");
            // Operations apply in order, so a later one on the same field overwrites an earlier
            // one. Op names are compared case-sensitively, so "Replace" is rejected.
            l_valores[l_indice] = l_operacion.Op switch
            {
                "replace" or "add" => Convierte(l_operacion.Value, l_campos[l_indice].ParameterType, l_operacion.Path),
                "remove" => Convierte(null, l_campos[l_indice].ParameterType, l_operacion.Path),
                _ => throw new ArgumentException($"La operación '{l_operacion.Op}' no existe.")
            };
        }
        // The input record is not modified here; the caller gets a new instance built from the
        // updated values.
        return (T)l_constructor.Invoke(l_valores);
    }

    private static object? Convierte(object? p_valor, Type p_tipo, string p_ruta)
    {
        // A remove on a plain value-type field such as int fails here. On int? or a reference
        // type, the same remove yields null.
        if (p_valor == null && p_tipo.IsValueType && Nullable.GetUnderlyingType(p_tipo) == null)
            throw new ArgumentException($"'{p_ruta}' no admite un valor nulo.");
        try
        {
            // Round-tripping through JToken converts JSON-shaped numbers and strings to the
            // field's type. A value that cannot convert, such as "abc" for an int, lands in the
            // catch below.
            return p_valor == null ? null : JToken.FromObject(p_valor).ToObject(p_tipo);
        }
        catch (Exception l_excepcion) when (l_excepcion is ArgumentException or FormatException or InvalidCastException
                                                or OverflowException or Newtonsoft.Json.JsonException)
        {
            throw new ArgumentException($"El valor '{p_valor}' no es válido para '{p_ruta}'.");
        }
    }
}
