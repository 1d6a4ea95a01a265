/*
 * Declares query-only members for checking, fetching and listing classifications by a code string,
 * and for listing the values under one classification. Both list calls take a filter condition, an
 * ordering, a page and an element count. Results come back as two immutable nested records whose
 * fields can be unpacked with positional deconstruction.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
  public interface IRepositorioDeClasificaciones
  {
    bool Existe(string p_clatip_cod);
    bool EsLibre(string p_clatip_cod);
    Clasificacion Dame(string p_clatip_cod);
    IEnumerable<Clasificacion> DameLista(Filtros.Condicion p_condicion, Filtros.Ordenacion p_orden, int p_pagina, int p_elementos);
    /// <summary>
    /// Takes the classification code first and otherwise mirrors the filter, order and paging
    /// parameters of DameLista.
    /// </summary>
    IEnumerable<Valor> DameValores(string p_clatip_cod, Filtros.Condicion p_condicion, Filtros.Ordenacion p_orden, int p_pagina, int p_elementos);

    public record Clasificacion
    {
      /// <summary>
      /// The explicit constructor and the Deconstruct below give the shape a positional record
      /// would have, while init-only properties still allow with-expressions.
      /// </summary>
      public Clasificacion(string Cod, string Descrip, string Num_sn, int? N_digitos, int? N_decim, string Codlibre_sn)
      {
        this.Cod = Cod;
        this.Descrip = Descrip;
        this.Num_sn = Num_sn;
        this.N_digitos = N_digitos;
        this.N_decim = N_decim;
        this.Codlibre_sn = Codlibre_sn;
      }

      public string Cod { get; init; }
      public string Descrip { get; init; }
      public string Num_sn { get; init; }
      /// <summary>
      /// Nullable, so a classification may carry no digit or decimal count.
      /// </summary>
      public int? N_digitos { get; init; }
      public int? N_decim { get; init; }
      public string Codlibre_sn { get; init; }

      public void Deconstruct(out string Cod, out string Descrip, out string Num_sn, out int? N_digitos, out int? N_decim, out string Codlibre_sn)
      {
        Cod = this.Cod;
        Descrip = this.Descrip;
        Num_sn = this.Num_sn;
        N_digitos = this.N_digitos;
        N_decim = this.N_decim;
        Codlibre_sn = this.Codlibre_sn;
      }
    }

    public record Valor
    {
      public Valor(string Cod, string Descrip, DateTime? F_baja, string Obser)
      {
        this.Cod = Cod;
        this.Descrip = Descrip;
        this.F_baja = F_baja;
        this.Obser = Obser;
      }

      public string Cod { get; init; }
      public string Descrip { get; init; }
      public DateTime? F_baja { get; init; }
      public string Obser { get; init; }

      /// <summary>
      /// Out parameters follow constructor order, so var (cod, descrip, fBaja, obser) = valor
      /// unpacks fields in that order.
      /// </summary>
      public void Deconstruct(out string Cod, out string Descrip, out DateTime? F_baja, out string Obser)
      {
        Cod = this.Cod;
        Descrip = this.Descrip;
        F_baja = this.F_baja;
        Obser = this.Obser;
      }
    }
  }
}
