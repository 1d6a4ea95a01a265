/*
 * Declares read-only access to company records, each keyed by a group code plus a company code,
 * and also lets a group's existence be checked alone.
 */
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

public interface IRepositorioDeEmpresas
{
    public record Empresa(
        string Empgrupo_cod,
        string Empgrupo_nombre,
        string Cod,
        string Nombre
    );

    bool ExisteGrupo(string p_empgrupo_cod);

    bool Existe(string p_empgrupo_cod, string p_emp_cod);

    IEnumerable<Empresa> DameLista(
        Dalrazo.Filtros.Condicion p_condicion, 
        Dalrazo.Filtros.Ordenacion p_orden, 
        int p_pagina, 
        int p_elementos
    );

    /// <summary>
    /// Takes the same two-part key as Existe: the group code first, then the company code.
    /// </summary>
    Empresa Dame(string p_empgrupo_cod, string p_emp_cod);
}
