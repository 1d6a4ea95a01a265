/*
 * Declares lookups over coded levels nested under a company group and company: sections, machine
 * groups within a section, and machines within a machine group. Machine groups and machines each
 * have an existence check taking the same keys as their list query. List queries also take a
 * condition, an ordering and optional page and page-size values, and return the nested records.
 */
using System.Collections.Generic;
using Dalrazo.Filtros;
using Dalrazo.Jsons;

#nullable enable
#pragma warning disable

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

///<summary>
///Define el acceso al repositorio de máquinas
///</summary>
public interface IRepositorioDeMaquinas
{
    /// <summary>
    /// Has no machine group code parameter, so it checks the machine groups under one section as a
    /// whole.
    /// </summary>
    bool ExisteGrupoMaquinas(
        string p_empgrupo_cod
      , string p_emp_cod
      , string p_gpsecc_cod
    );

    IEnumerable<GrupoMaquina> DameListaGrupoMaquinas(
        string p_empgrupo_cod
      , string p_emp_cod
      , string p_gpsecc_cod
      , Condicion p_condicion
      , Ordenacion p_orden
      , int? p_pagina
      , int? p_elementos
    );

    /// <summary>
    /// Unlike the other two levels, sections have no existence check in this interface.
    /// </summary>
    IEnumerable<Seccion> DameListaSecciones(
        string p_empgrupo_cod
      , string p_emp_cod
      , Condicion p_condicion
      , Ordenacion p_orden
      , int? p_pagina
      , int? p_elementos
    );

    bool ExisteMaquina(
        string p_empgrupo_cod
      , string p_emp_cod
      , string p_gpsecc_cod
      , string p_gpmaqgrupo_cod
    );

    /// <summary>
    /// Takes the same four codes as ExisteMaquina, so both calls can be made with identical keys.
    /// </summary>
    IEnumerable<Maquina> DameListaMaquinas(
        string p_empgrupo_cod
      , string p_emp_cod
      , string p_gpsecc_cod
      , string p_gpmaqgrupo_cod
      , Condicion p_condicion
      , Ordenacion p_orden
      , int? p_pagina
      , int? p_elementos
    );

    /// <summary>
    /// Grupo de máquinas
    /// </summary>
    /// <param name="Cod">Código</param>
    /// <param name="Descrip">Descripción</param>
    /// <param name="Gpcalentip_cod">Grupo Calentadores</param>
    /// <param name="Gpcostotip_cod">Grupo Coste operario</param>
    public record GrupoMaquina(
        string Cod
      , string Descrip
      , string Gpcalentip_cod
      , string Gpcostotip_cod
    );

    /// <summary>
    /// Seccion
    /// </summary>
    /// <param name="Cod">Código</param>
    /// <param name="Descrip">Descripción</param>
    public record Seccion(
        string Cod
      , string Descrip
    );

    /// <summary>
    /// Máquina
    /// </summary>
    /// <param name="Cod">Código</param>
    /// <param name="Descrip">Descripción</param>
    public record Maquina(
        string Cod
      , string Descrip
    );
}
