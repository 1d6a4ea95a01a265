using System;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Produccion;

/// <summary>
/// Caso de uso 'Grupo de Máquina Dame Lista'.
/// </summary>
public interface IGrupoMaquinaDameLista
{
  /// <summary>
  /// Realiza la operación.
  /// </summary>
  /// <param name="p_empgrupo_cod">Empresa Grupo código.</param>
  /// <param name="p_emp_cod">Empresa código.</param>
  /// <param name="p_gpsecc_cod">Sección código.</param>
  /// <param name="p_filtros">Filtros a aplicar en la consulta.</param>
  /// <param name="p_orden">Campos sobre los que se aplica el ordenamiento.</param>
  /// <param name="p_pagina">Cuando se utiliza paginación se indica el número de página solicitado.</param>
  /// <param name="p_elementos">Cuando se utiliza paginación se indica el número de elementos máximo por página.</param>/// <returns>La lista.</returns>
  GrupoMaquina[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  /// <summary>
  /// Elemento de tipo 'GrupoMaquina'.
  /// </summary>
  /// <param name="p_cod">Valor del atributo 'cod'.</param>
  /// <param name="p_descrip">Valor del atributo 'descrip'.</param>
  /// <param name="p_gpcalentip_cod">Valor del atributo 'gpcalentip_cod'.</param>
  /// <param name="p_gpcostotip_cod">Valor del atributo 'gpcostotip_cod'.</param>
  public class GrupoMaquina
  {
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="GrupoMaquina"/>.
    /// </summary>
    [Obsolete("Utiliza el construtor con argumentos.")]
    public GrupoMaquina()
    {

    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="GrupoMaquina"/>.
    /// </summary>
    /// <param name="p_cod">Valor del atributo 'cod'.</param>
    /// <param name="p_descrip">Valor del atributo 'descrip'.</param>
    /// <param name="p_gpcalentip_cod">Valor del atributo 'gpcalentip_cod'.</param>
    /// <param name="p_gpcostotip_cod">Valor del atributo 'gpcostotip_cod'.</param>
    public GrupoMaquina(string p_cod, string p_descrip, string p_gpcalentip_cod, string p_gpcostotip_cod)
    {
      // Every argument is stored exactly as given, with no null or empty check. A null code stays
      // null in Cod and in anything that reads it later.
      Cod = p_cod;
      Descrip = p_descrip;
      Gpcalentip_cod = p_gpcalentip_cod;
      Gpcostotip_cod = p_gpcostotip_cod;
    }

    /// <summary>
    /// Desestructura el objeto <see cref="GrupoMaquina"/>.
    /// </summary>
    /// <param name="p_cod">Valor del atributo 'cod'.</param>
    /// <param name="p_descrip">Valor del atributo 'descrip'.</param>
    /// <param name="p_gpcalentip_cod">Valor del atributo 'gpcalentip_cod'.</param>
    /// <param name="p_gpcostotip_cod">Valor del atributo 'gpcostotip_cod'.</param>
    public void Deconstruct(out string p_cod, out string p_descrip, out string p_gpcalentip_cod, out string p_gpcostotip_cod)
    {
      // The out parameters follow the constructor's order: cod, descrip, gpcalentip_cod,
      // gpcostotip_cod. A positional deconstruction such as var (c, d, cal, cos) = g only lines up
      // while both lists keep that order. All four are strings, so a swap would still compile and
      // silently exchange values.
      p_cod = Cod;
      p_descrip = Descrip;
      p_gpcalentip_cod = Gpcalentip_cod;
      p_gpcostotip_cod = Gpcostotip_cod;
    }


    /// <summary>
    /// Obtiene el valor del atributo 'cod'.
    /// </summary>
    public string Cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'descrip'.
    /// </summary>
    public string Descrip { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'gpcalentip_cod'.
    /// </summary>
    public string Gpcalentip_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'gpcostotip_cod'.
    /// </summary>
    public string Gpcostotip_cod { get; init; }
  }
}
