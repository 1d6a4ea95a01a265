// Stand-in for Condicion of the maker's package Dalrazo.Filtros.
namespace Dalrazo.Filtros;

/// <summary>
/// Comparaciones unidas por AND. Su texto: comparaciones separadas por ';', cada una campo, operador y valor
/// (operadores =, &lt;&gt;, &lt;, &lt;=, &gt;, &gt;=, ~), p. ej. "cod&gt;=10;nombre~AC%".
/// </summary>
public class Condicion
{
    private static readonly string[] s_operadores = ["<>", "<=", ">=", "=", "<", ">", "~"];

    public record Comparacion(string Campo, string Operador, string Valor);

    public IReadOnlyList<Comparacion> Comparaciones { get; }

    public Condicion(IReadOnlyList<Comparacion> p_comparaciones)
    {
        Comparaciones = p_comparaciones;
    }

    public static bool TryParse(string? p_texto, out Condicion p_valor)
    {
        p_valor = new Condicion([]);
        if (string.IsNullOrEmpty(p_texto))
            return false;

        var l_comparaciones = new List<Comparacion>();
        foreach (var l_parte in p_texto.Split(';'))
        {
            var l_posicion = l_parte.IndexOfAny(['=', '<', '>', '~']);
            if (l_posicion <= 0)
                return false;
            var l_operador = s_operadores.First(o => l_parte[l_posicion..].StartsWith(o));
            l_comparaciones.Add(new Comparacion(l_parte[..l_posicion], l_operador, l_parte[(l_posicion + l_operador.Length)..]));
        }
        p_valor = new Condicion(l_comparaciones);
        return true;
    }
}
