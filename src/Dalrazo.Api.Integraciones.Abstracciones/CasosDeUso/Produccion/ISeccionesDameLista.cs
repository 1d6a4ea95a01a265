using System;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Produccion;

/// <summary>
/// Caso de uso 'Secciones Dame Lista'.
/// </summary>
public interface ISeccionesDameLista
{
  /// <summary>
  /// Realiza la operación.
  /// </summary>
  /// <param name="p_empgrupo_cod">Empresa Grupo código.</param>
  /// <param name="p_emp_cod">Empresa código.</param>
  /// <param name="p_filtros">Filtros a aplicar en la consulta.</param>
  /// <param name="p_orden">Campos sobre los que se aplica el ordenamiento.</param>
  /// <param name="p_pagina">Cuando se utiliza paginación se indica el número de página solicitado.</param>
  /// <param name="p_elementos">Cuando se utiliza paginación se indica el número de elementos máximo por página.</param>/// <returns>La lista.</returns>
  Seccion[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  /// <summary>
  /// Elemento de tipo 'Seccion'.
  /// </summary>
  /// <param name="p_cod">Valor del atributo 'cod'.</param>
  /// <param name="p_descrip">Valor del atributo 'descrip'.</param>
  public class Seccion
  {
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Seccion"/>.
    /// </summary>
    [Obsolete("Utiliza el construtor con argumentos.")]
    public Seccion()
    {

    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Seccion"/>.
    /// </summary>
    /// <param name="p_cod">Valor del atributo 'cod'.</param>
    /// <param name="p_descrip">Valor del atributo 'descrip'.</param>
    public Seccion(string p_cod, string p_descrip)
    {
      // Neither argument is checked. A section built with the obsolete parameterless constructor
      // instead keeps both properties null.
      Cod = p_cod;
      Descrip = p_descrip;
    }

    /// <summary>
    /// Desestructura el objeto <see cref="Seccion"/>.
    /// </summary>
    /// <param name="p_cod">Valor del atributo 'cod'.</param>
    /// <param name="p_descrip">Valor del atributo 'descrip'.</param>
    public void Deconstruct(out string p_cod, out string p_descrip)
    {
      // This must keep the constructor's order, cod before descrip. Both are strings, so the
      // compiler cannot catch a swap in var (cod, descrip) = s.
      p_cod = Cod;
      p_descrip = Descrip;
    }


    /// <summary>
    /// Obtiene el valor del atributo 'cod'.
    /// </summary>
    public string Cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'descrip'.
    /// </summary>
    public string Descrip { get; init; }
  }
}
