/*
 * Declares read-only access to coding records keyed by one code string: an existence check, a
 * single-record fetch, and a filtered, sorted, paged list.
 */
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

public interface IRepositorioDeCodificaciones
{
    /// <summary>
    /// N_digitos is nullable, so a record may carry no digit count.
    /// </summary>
    public record Codificaciones(
        string Cod,
        string Num_sn,
        int? N_digitos,
        string Automatico_sn
    );

    bool Existe(string p_cod);

    Codificaciones DameFicha(string p_cod);

    IEnumerable<Codificaciones> DameLista(
        Dalrazo.Filtros.Condicion p_condicion, 
        Dalrazo.Filtros.Ordenacion p_orden, 
        int p_pagina, 
        int p_elementos
    );
}
