// Stand-in for Ordenacion of the maker's package Dalrazo.Filtros.
namespace Dalrazo.Filtros;

/// <summary>
/// Campos de ordenación, cada uno ascendente o descendente. Su texto: "-f_alta,cod" (un '-' delante es descendente).
/// </summary>
public class Ordenacion
{
    public record Campo(string Nombre, bool Descendente);

    public IReadOnlyList<Campo> Campos { get; }

    public Ordenacion(IReadOnlyList<Campo> p_campos)
    {
        Campos = p_campos;
    }

    public static bool TryParse(string? p_texto, out Ordenacion p_valor)
    {
        p_valor = new Ordenacion([]);
        if (string.IsNullOrEmpty(p_texto))
            return false;

        var l_campos = new List<Campo>();
        foreach (var l_parte in p_texto.Split(','))
        {
            var l_nombre = l_parte.TrimStart('-');
            if (l_nombre.Length == 0 || l_parte.Length - l_nombre.Length > 1)
                return false;
            l_campos.Add(new Campo(l_nombre, l_nombre.Length < l_parte.Length));
        }
        p_valor = new Ordenacion(l_campos);
        return true;
    }
}
