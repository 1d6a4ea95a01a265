/*
 * Declares read-only access to equivalence records, each pairing two codes with a decimal factor
 * and keyed by both codes together.
 */
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

public interface IRepositorioDeEquivalencias
{
    public record Equivalencia(
        string gaunitip_cod_1,
        string gaunitip_cod_2,
        decimal factor12
    );

    bool Existe(string p_gaunitip_cod_1, string p_gaunitip_cod_2);

    IEnumerable<Equivalencia> DameLista(
        Dalrazo.Filtros.Condicion p_condicion, 
        Dalrazo.Filtros.Ordenacion p_orden, 
        int p_pagina, 
        int p_elementos
    );

    /// <summary>
    /// Takes the two codes in the same order as Existe: the first code, then the second.
    /// </summary>
    Equivalencia DameFicha(string p_gaunitip_cod_1, string p_gaunitip_cod_2);
}
