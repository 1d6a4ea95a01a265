using System;
using System.Collections.Generic;

using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

#region Contrato

/// <summary>
/// Contrato de repositorio de operarios.
/// </summary>
public interface IRepositorioDeOperarios
{
    #region Recuperaciones

    // OPERARIOS

    /// <summary>
    /// Da un operario.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de empresa de grupo.</param>
    /// <param name="p_emp_cod">Código de empresa.</param>
    /// <param name="p_gpoper_cod">Código de operario.</param>
    /// <returns>Operario.</returns>
    Operario? DameOperario(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_gpoper_cod);

    /// <summary>
    /// Da una lista de operarios
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de empresa de grupo.</param>
    /// <param name="p_emp_cod">Código de empresa.</param>
    /// <param name="p_condicion">Condición de filtro.</param>
    /// <param name="p_orden">Ordenación.</param>
    /// <param name="p_pagina">Página.</param>
    /// <param name="p_elementos">Cantidad de elementos.</param>
    /// <returns>Lista de operarios.</returns>
    IEnumerable<Operario> DameListaOperarios(
        string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_condicion,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

    // BONOS DE TRABAJO

    /// <summary>
    /// Da un bono de trabajo.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de empresa de grupo.</param>
    /// <param name="p_emp_cod">Código de empresa.</param>
    /// <param name="p_gpoper_cod">Código de operario.</param>
    /// <param name="p_fecha">Fecha.</param>
    /// <param name="p_n_sec">Número de secuencia.</param>
    /// <returns>Bono de trabajo.</returns>
    BonoTrabajo? DameBonoTrabajo(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_gpoper_cod,
        DateTime p_fecha,
        int p_n_sec);

    /// <summary>
    /// Da una lista de bonos de trabajo.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de empresa de grupo.</param>
    /// <param name="p_emp_cod">Código de empresa.</param>
    /// <param name="p_condicion">Condición de filtro.</param>
    /// <param name="p_orden">Ordenación.</param>
    /// <param name="p_pagina">Página.</param>
    /// <param name="p_elementos">Cantidad de elementos.</param>
    /// <returns>Lista de bonos de trabajo.</returns>
    IEnumerable<BonoTrabajo> DameListaBonosTrabajo(
        string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_condicion,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

    #endregion

    #region Tipos

    /// <summary>
    /// Operario.
    /// </summary>
    /// <param name="Cod">Código.</param>
    /// <param name="Nombre">Nombre.</param>
    /// <param name="Gpsecc_cod">Seccion.</param>
    /// <param name="Gpcateg_cod">Categoría.</param>
    /// <param name="Gpcalentip_cod">Calendario.</param>
    /// <param name="Gpmaqgrupo_cod">Grupo de máquina fic.</param>
    /// <param name="Gpmaq_cod">Máquina fic.</param>
    public record Operario(
        string Cod,
        string Nombre,
        string Gpsecc_cod,
        string Gpcateg_cod,
        string Gpcalentip_cod,
        string Gpmaqgrupo_cod,
        string Gpmaq_cod);

    /// <summary>
    /// Bono de trabajo.
    /// </summary>
    /// <param name="Gpoper_cod">Código de operario.</param>
    /// <param name="Fecha">Fecha.</param>
    /// <param name="N_sec">Número de secuencia.</param>
    /// <param name="Horacomi">Hora comienzo.</param>
    /// <param name="Horafin">Hora fin.</param>
    /// <param name="Horas">Horas.</param>
    /// <param name="C_uni1ok">Cantidad de unidades 1 buenas.</param>
    /// <param name="C_uni2ok">Cantidad de unidades 2 buenas.</param>
    /// <param name="Gphoratip_cod">Tipo de horas.</param>
    /// <param name="Gptrabtip_cod">Tipo de trabajo.</param>
    /// <param name="Gpoftip_cod">Tipo de operación de fabricación.</param>
    /// <param name="N_orden">Número de orden.</param>
    /// <param name="N_fase">Número de fase.</param>
    /// <param name="Gpsecc_cod">Sección.</param>
    /// <param name="Gpmaq_cod">Máquina.</param>
    /// <param name="Gpmaqgrupo_cod">Máquina de grupo fic.</param>
    /// <param name="Obser">Observaciones.</param>
    public record BonoTrabajo(
        string Gpoper_cod,
        DateTime Fecha,
        int N_sec,
        DateTime? Horacomi,
        DateTime? Horafin,
        decimal? Horas,
        decimal? C_uni1ok,
        decimal? C_uni2ok,
        string Gphoratip_cod,
        string Gptrabtip_cod,
        string Gpoftip_cod,
        int? N_orden,
        int? N_fase,
        string Gpsecc_cod,
        string Gpmaq_cod,
        string Gpmaqgrupo_cod,
        string Obser);

    #endregion
}

#endregion
