/*
 * Declares the data-access contract for routing sheets, plus the immutable records its methods
 * return. Each lookup is keyed by a group code, an article code and a date, and some are narrowed
 * further by route and then by phase. The list methods share the filter, ordering and paging
 * parameters from Dalrazo.Filtros. The records are nested inside the interface, so outside code
 * names them through it, for example IRepositorioDeHojasRuta.FaseEstandar. Each record's
 * Deconstruct lists its values in the same order as its constructor.
 */
using System;
using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    /// <summary>
    /// Patrón repositorio y acceso a datos para Hojas de Ruta
    /// </summary>
    public interface IRepositorioDeHojasRuta
    {
        /// <summary>
        /// Takes no key at all, so the route it returns does not depend on group, article or date.
        /// </summary>
        int DameRutaPrincipal();

        /// <summary>
        /// Uses the same five-part key as DameFase, so a caller can check for a phase before
        /// fetching it.
        /// </summary>
        bool Existe(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase);
        /// <summary>
        /// Returns a single phase identified by group, article, revision date, route and phase
        /// number.
        /// </summary>
        FaseEstandar DameFase(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase);
        /// <summary>
        /// Unlike DameListaFasesRuta, takes no route, so its key covers phases across every route
        /// of the article at that date. The page number and page size are nullable, and how null is
        /// handled is up to each implementation.
        /// </summary>
        IEnumerable<FaseEstandar> DameListaFases(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha,
                                                 Condicion p_filtros, Ordenacion p_orden,
                                                 int? p_pagina, int? p_elementos);
        /// <summary>
        /// Same as DameListaFases, but with the route added to the key, which limits the result to
        /// that route's phases.
        /// </summary>
        IEnumerable<FaseEstandar> DameListaFasesRuta(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta,
                                                     Condicion p_filtros, Ordenacion p_orden,
                                                     int? p_pagina, int? p_elementos);

        /// <summary>
        /// Uses the full phase key plus the shared filter, order and paging arguments, and returns
        /// classification values as Valor records.
        /// </summary>
        IEnumerable<Valor> DameListaClasificaciones(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase,
                                                    Condicion p_filtros, Ordenacion p_orden,
                                                    int? p_pagina, int? p_elementos);
        /// <summary>
        /// Keyed only by group, article and date, so a revision sits above routes and phases.
        /// </summary>
        Revision DameRevision(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha);
        /// <summary>
        /// Takes no date, so the listing spans every revision of the article; narrowing is left to
        /// the filters and paging.
        /// </summary>
        IEnumerable<Revision> DameListaRevisiones(string p_empgrupo_cod, string p_gaart_cod,
                                                  Condicion p_filtros, Ordenacion p_orden,
                                                  int? p_pagina, int? p_elementos);

        /// <summary>
        /// Holds one standard phase of a route. Construction is positional through the constructor
        /// below, and the init-only setters still allow with-expressions. Record equality compares
        /// every property, so two phases are equal only when all of their values match.
        /// </summary>
        public record FaseEstandar
        {
            /// <summary>
            /// Parameter order defines the positional contract. Adding a value means adding it at
            /// the same position here, in the property list and in Deconstruct, or positional
            /// callers will shift values silently.
            /// </summary>
            public FaseEstandar(int Fase, int Ruta, DateTime F_revision, string Asubcontr_sn, string Descrip, decimal? T_preparmaq, decimal T_maquina, decimal? T_transporte, 
                String Codagrup, decimal? Prodminexig, decimal? Prodopt, string Progcnc, decimal? C_pormolde, DateTime? F_caducidad, string Emp_cod,
                string Gpsecc_cod, string Gpmaqgrupo_cod, int? Gpoperac_cod, string Gaclatip_cod, string Gaclasif_cod, decimal? C_desde, int? Fase_asoc, string Obser,
                string Tip_vcap, string Ggestado_cod, string Gptrabtip_cod, decimal? Pr_ultsubc,
                string Gpmaq_cod, string Tip_vc, int? Ggclipr_cod, int? C_recursos)
            {
                this.Fase = Fase;
                this.Ruta = Ruta;
                this.F_revision = F_revision;
                this.Asubcontr_sn = Asubcontr_sn;
                this.Descrip = Descrip;
                this.T_preparmaq = T_preparmaq;
                this.T_maquina = T_maquina;
                this.T_transporte = T_transporte;
                this.Codagrup = Codagrup;
                this.Prodminexig = Prodminexig;
                this.Prodopt = Prodopt;
                this.Progcnc = Progcnc;
                this.C_pormolde = C_pormolde;
                this.F_caducidad = F_caducidad;
                this.Emp_cod = Emp_cod;
                this.Gpsecc_cod = Gpsecc_cod;
                this.Gpmaqgrupo_cod = Gpmaqgrupo_cod;
                this.Gpoperac_cod = Gpoperac_cod;
                this.Gaclatip_cod = Gaclatip_cod;
                this.Gaclasif_cod = Gaclasif_cod;
                this.C_desde = C_desde;
                this.Fase_asoc = Fase_asoc;
                this.Obser = Obser;
                this.Tip_vcap = Tip_vcap;
                this.Ggestado_cod = Ggestado_cod;
                this.Gptrabtip_cod = Gptrabtip_cod;
                this.Pr_ultsubc = Pr_ultsubc;
                this.Gpmaq_cod = Gpmaq_cod;
                this.Tip_vc = Tip_vc;
                this.Ggclipr_cod = Ggclipr_cod;
                this.C_recursos = C_recursos;
            }

            /// <summary>
            /// Fase, Ruta, F_revision and T_maquina are the non-nullable value members, so every
            /// phase instance carries concrete numbers and a date for them.
            /// </summary>
            public int Fase { get; init; }
            public int Ruta { get; init; }
            public DateTime F_revision { get; init; }
            public string? Asubcontr_sn { get; init; }
            public string Descrip { get; init; }
            public decimal? T_preparmaq { get; init; }
            /// <summary>
            /// Unlike the other times in this record, the machine time is a plain decimal, so it
            /// cannot be absent; 0 is the lowest value it can hold without null.
            /// </summary>
            public decimal T_maquina { get; init; }
            public decimal? T_transporte { get; init; }
            public string? Codagrup { get; init; }
            public decimal? Prodminexig { get; init; }
            public decimal? Prodopt { get; init; }
            public string? Progcnc { get; init; }
            public decimal? C_pormolde { get; init; }
            public DateTime? F_caducidad { get; init; }
            public string? Emp_cod { get; init; }
            public string Gpsecc_cod { get; init; }
            public string? Gpmaqgrupo_cod { get; init; }
            public int? Gpoperac_cod { get; init; }
            public string? Gaclatip_cod { get; init; }
            public string? Gaclasif_cod { get; init; }
            public decimal? C_desde { get; init; }
            public int? Fase_asoc { get; init; }
            public string? Obser { get; init; }
            public string Tip_vcap { get; init; }
            public string? Ggestado_cod { get; init; }
            public string? Gptrabtip_cod { get; init; }
            public decimal? Pr_ultsubc { get; init; }
            public string? Gpmaq_cod { get; init; }
            public string? Tip_vc { get; init; }
            public int? Ggclipr_cod { get; init; }
            public int? C_recursos { get; init; }

            /// <summary>
            /// Mirrors the constructor order exactly, so a positional pattern or tuple-style
            /// deconstruction receives its values in the same sequence they were passed in. For
            /// example, the first two out values are Fase then Ruta.
            /// </summary>
            public void Deconstruct(out int Fase, out int Ruta, out DateTime F_revision, out string? Asubcontr_sn, out string Descrip, out decimal? T_preparmaq, out decimal T_maquina, out decimal? T_transporte,
                out string? Codagrup, out decimal? Prodminexig, out decimal? Prodopt, out string? Progcnc, out decimal? C_pormolde, out DateTime? F_caducidad, out string? Emp_cod,
                out string Gpsecc_cod, out string? Gpmaqgrupo_cod, out int? Gpoperac_cod, out string? Gaclatip_cod, out string? Gaclasif_cod, out decimal? C_desde, out int? Fase_asoc, out string? Obser,
                out string Tip_vcap, out string? Ggestado_cod, out string? Gptrabtip_cod, out decimal? Pr_ultsubc,
                out string? Gpmaq_cod, out string? Tip_vc, out int? Ggclipr_cod, out int? C_recursos)
            {
                Fase = this.Fase;
                Ruta = this.Ruta;
                F_revision = this.F_revision;
                Asubcontr_sn = this.Asubcontr_sn;
                Descrip = this.Descrip;
                T_preparmaq = this.T_preparmaq;
                T_maquina = this.T_maquina;
                T_transporte = this.T_transporte;
                Codagrup = this.Codagrup;
                Prodminexig = this.Prodminexig;
                Prodopt = this.Prodopt;
                Progcnc = this.Progcnc;
                C_pormolde = this.C_pormolde;
                F_caducidad = this.F_caducidad;
                Emp_cod = this.Emp_cod;
                Gpsecc_cod = this.Gpsecc_cod;
                Gpmaqgrupo_cod = this.Gpmaqgrupo_cod;
                Gpoperac_cod = this.Gpoperac_cod;
                Gaclatip_cod = this.Gaclatip_cod;
                Gaclasif_cod = this.Gaclasif_cod;
                C_desde = this.C_desde;
                Fase_asoc = this.Fase_asoc;
                Obser = this.Obser;
                Tip_vcap = this.Tip_vcap;
                Ggestado_cod = this.Ggestado_cod;
                Gptrabtip_cod = this.Gptrabtip_cod;
                Pr_ultsubc = this.Pr_ultsubc;
                Gpmaq_cod = this.Gpmaq_cod;
                Tip_vc = this.Tip_vc;
                Ggclipr_cod = this.Ggclipr_cod;
                C_recursos = this.C_recursos;
            }
        }
        /// <summary>
        /// Holds one classification value returned by DameListaClasificaciones. Its properties are
        /// all nullable, and equality compares all five.
        /// </summary>
        public record Valor
        {
            /// <summary>
            /// The parameters are declared non-nullable except F_baja and Obser, while every
            /// property accepts null.
            /// </summary>
            public Valor(string Clatip_cod, string Cod, string Descrip, DateTime? F_baja, string? Obser)
            {
                this.Clatip_cod = Clatip_cod;
                this.Cod = Cod;
                this.Descrip = Descrip;
                this.F_baja = F_baja;
                this.Obser = Obser;
            }
            public string? Clatip_cod { get; init; }
            public string? Cod { get; init; }
            public string? Descrip { get; init; }
            public DateTime? F_baja { get; init; }
            public string? Obser { get; init; }

            /// <summary>
            /// Returns the five values in constructor order: type code, code, description, removal
            /// date, remarks.
            /// </summary>
            public void Deconstruct(out string? Clatip_cod, out string? Cod, out string? Descrip, out DateTime? F_baja, out string? Obser)
            {
                Clatip_cod = this.Clatip_cod;
                Cod = this.Cod;
                Descrip = this.Descrip;
                F_baja = this.F_baja;
                Obser = this.Obser;
            }
        }
        /// <summary>
        /// Holds the header data of one revision, as returned by DameRevision and
        /// DameListaRevisiones.
        /// </summary>
        public record Revision
        {
            /// <summary>
            /// F_revision and C_basestru are value types and always carry a value. The remaining
            /// three values may be null.
            /// </summary>
            public Revision(DateTime F_revision, string? Revision_cod, string? Obser, decimal C_basestru, string? Gaunitip_base)
            {
                this.F_revision = F_revision;
                this.Revision_cod = Revision_cod;
                this.Obser = Obser;
                this.C_basestru = C_basestru;
                this.Gaunitip_base = Gaunitip_base;
            }
            public DateTime F_revision { get; init; }
            public string? Revision_cod { get; init; }
            public string? Obser { get; init; }
            /// <summary>
            /// A plain decimal, so a revision always has a base quantity, even if that quantity is
            /// 0.
            /// </summary>
            public decimal C_basestru { get; init; }
            public string? Gaunitip_base { get; init; }

            /// <summary>
            /// Keeps the constructor order, so code that deconstructs positionally must change
            /// together with the constructor if the fields are reordered.
            /// </summary>
            public void Deconstruct(out DateTime F_revision, out string? Revision_cod, out string? Obser, out decimal C_basestru, out string? Gaunitip_base)
            {
                F_revision = this.F_revision;
                Revision_cod = this.Revision_cod;
                Obser = this.Obser;
                C_basestru = this.C_basestru;
                Gaunitip_base = this.Gaunitip_base;
            }
        }
    }
}
