/*
 * Declares the use case that returns a list of albarán lines for one albarán, along with the
 * record type used for each element. Ejecuta receives the company group and company codes, the
 * albarán type and number, plus a Condicion filter, an Ordenacion sort and optional page number
 * and page size. It returns an array of LineaAlbaranVenta records. Each record is immutable after
 * construction and can be filled either by the full 64-argument constructor or by the obsolete
 * parameterless one with an initializer. Deconstruct hands its values back in the same order.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.AlbaranesVenta;

using System;
using Dalrazo.Filtros;

/// <summary>
/// The key has no line number, unlike the single-line use case. Every other part of the lookup is
/// expressed through the filter, sort and paging arguments.
/// </summary>
public interface ILineasAlbaranVentaDameLista
{
    /// <summary>
    /// Returns an array rather than a lazy sequence, so the whole selected page is materialised
    /// before the caller sees it. The two paging arguments are int?, so a caller may pass null for
    /// either. The filter and sort arguments are plain references of the Dalrazo.Filtros types and
    /// carry no default.
    /// </summary>
    LineaAlbaranVenta[] Ejecuta( string p_empgrupo_cod, string p_emp_cod
                               , string p_ggalbtip_cod, int p_n_albaran
                               , Condicion p_filtros, Ordenacion p_orden
                               , int? p_pagina, int? p_elementos
                               );

    /// <summary>
    /// A separate nested type from the single-line record in ILineasAlbaranVentaDameFicha, despite
    /// identical members and constructor. Code that turns list results into that other record must
    /// copy each property or go through Deconstruct and the other constructor.
    /// </summary>
    public class LineaAlbaranVenta
    {
        /// <summary>
        /// Each element carries its own albarán type and number. A caller can therefore group or
        /// check results without holding on to the arguments it passed to Ejecuta.
        /// </summary>
        public string   Ggalbtip_cod              { get; init; }
        public int      N_albaran                 { get; init; }
        /// <summary>
        /// The line number is a string in this record. Sorting elements by this member in caller
        /// code would compare text, so "10" would come before "9".
        /// </summary>
        public string   N_lin                     { get; init; }
        
        /// <summary>
        /// From here the members are line data. They come in the same order as the constructor
        /// parameters and the Deconstruct outputs, and that order has to be preserved when members
        /// are added or removed.
        /// </summary>
        public string   Empgrupo_opc              { get; init; }
        public string   Emp_opc                   { get; init; }
        public string   Gaart_cod                 { get; init; }
        public string   Descrip                   { get; init; }
        public string   Gaalmnom_cod              { get; init; }
        /// <summary>
        /// The quantities, price and amounts from here to I_dtorecgrl are non-nullable decimals. An
        /// element that never had them set reports 0.
        /// </summary>
        public decimal  C_uni1                    { get; init; }
        public decimal  C_uni2                    { get; init; }
        public decimal  Pr_precio                 { get; init; }
        public decimal  I_cosmedio                { get; init; }
        public decimal  I_netoext                 { get; init; }
        public decimal  I_netoemp                 { get; init; }
        public decimal  I_brutoemp                { get; init; }
        public decimal  I_comi                    { get; init; }
        public decimal  I_portes                  { get; init; }
        public decimal  I_financ                  { get; init; }
        public decimal  I_dtorecgrl               { get; init; }
        public string   Cfcta_cod                 { get; init; }
        public string   Cfcctip_cod               { get; init; }
        public string   Cfccosto_cod              { get; init; }
        /// <summary>
        /// Nullable ints, like the order reference members below, let an element report no value
        /// instead of 0.
        /// </summary>
        public int?     Gamovi_n_mov              { get; init; }
        public string   Tip_vc_opc                { get; init; }
        public string   Ggpedtip_opc              { get; init; }
        public int?     Ggpedlin_n_ped            { get; init; }
        public int?     Ggpedlin_n_lin            { get; init; }
        public string   Hist_sn                   { get; init; }
        public string   Obser                     { get; init; }
        public string   Devol_val_vcm             { get; init; }
        public string   Ggaval_cod                { get; init; }
        /// <summary>
        /// All decimals from this member onward are decimal?. A consumer summing them across the
        /// array has to decide how to treat null, because adding null to a decimal? total gives
        /// null.
        /// </summary>
        public decimal? I_gastoexp                { get; init; }
        public decimal? C_unipr                   { get; init; }
        public decimal? C_real1                   { get; init; }
        public string   Gaunitip_uni1             { get; init; }
        public string   Gaunitip_uni2             { get; init; }
        public string   Gaunitip_exped            { get; init; }
        public string   Gaunitip_presen           { get; init; }
        public string   Gaunitip_pr               { get; init; }
        public string   I_cosmedio_fijo_sn        { get; init; }
        public string   N_lin_dto                 { get; init; }
        public string   Ggdtotip_cod              { get; init; }
        public string   Cfivatip_cod              { get; init; }
        public decimal? C_recup1                  { get; init; }
        public decimal? C_recup2                  { get; init; }
        public string   Control_recep_sn          { get; init; }
        public string   Mostrar_sn                { get; init; }
        public string   Origen_lin                { get; init; }
        public string   Ggestcampa_cod            { get; init; }
        public decimal? I_gastogral               { get; init; }
        public decimal? I_gastoaranc              { get; init; }
        public string   Gglptip_cod               { get; init; }
        public int?     N_lp                      { get; init; }
        public int?     N_lin_lp                  { get; init; }
        public string   Gatariftip_pultcom_act    { get; init; }
        public decimal? Pj_margen                 { get; init; }
        public string   Origen_precio             { get; init; }
        public decimal? Pj_margen_aut             { get; init; }
        public decimal? I_impu                    { get; init; }
        public string   Gatariftip_cod            { get; init; }
        public decimal? I_brutogrp                { get; init; }
        public decimal? I_netogrp                 { get; init; }
        public string   Cfivazon_cod              { get; init; }
        public decimal? I_impu_pmed               { get; init; }        

        /// <summary>
        /// Calling this produces an obsolete warning, not a build error. The element is then empty
        /// apart from whatever an object initializer sets, because init accessors cannot be used
        /// later.
        /// </summary>
        [Obsolete( "Utiliza el construtor con argumentos." )]
        public LineaAlbaranVenta() {}
 
        /// <summary>
        /// The 64 parameters map one to one onto the properties with no validation. A value of the
        /// wrong meaning but the right type, such as two swapped decimal amounts, is accepted
        /// silently.
        /// </summary>
        public LineaAlbaranVenta( string p_ggalbtip_cod, int p_n_albaran, string p_n_lin
                                , string p_empgrupo_opc, string p_emp_opc, string p_gaart_cod
                                , string p_descrip, string p_gaalmnom_cod, decimal p_c_uni1
                                , decimal p_c_uni2, decimal p_pr_precio, decimal p_i_cosmedio
                                , decimal p_i_netoext, decimal p_i_netoemp, decimal p_i_brutoemp
                                , decimal p_i_comi, decimal p_i_portes, decimal p_i_financ
                                , decimal p_i_dtorecgrl, string p_cfcta_cod, string p_cfcctip_cod
                                , string p_cfccosto_cod, int? p_gamovi_n_mov, string p_tip_vc_opc
                                , string p_ggpedtip_opc, int? p_ggpedlin_n_ped, int? p_ggpedlin_n_lin
                                , string p_hist_sn, string p_obser, string p_devol_val_vcm
                                , string p_ggaval_cod, decimal? p_i_gastoexp, decimal? p_c_unipr
                                , decimal? p_c_real1, string p_gaunitip_uni1, string p_gaunitip_uni2
                                , string p_gaunitip_exped, string p_gaunitip_presen, string p_gaunitip_pr
                                , string p_i_cosmedio_fijo_sn, string p_n_lin_dto, string p_ggdtotip_cod
                                , string p_cfivatip_cod, decimal? p_c_recup1, decimal? p_c_recup2
                                , string p_control_recep_sn, string p_mostrar_sn, string p_origen_lin
                                , string p_ggestcampa_cod, decimal? p_i_gastogral, decimal? p_i_gastoaranc
                                , string p_gglptip_cod, int? p_n_lp, int? p_n_lin_lp
                                , string p_gatariftip_pultcom_act, decimal? p_pj_margen, string p_origen_precio
                                , decimal? p_pj_margen_aut, decimal? p_i_impu, string p_gatariftip_cod
                                , decimal? p_i_brutogrp, decimal? p_i_netogrp, string p_cfivazon_cod
                                , decimal? p_i_impu_pmed
                            )
        {
            // Straight copies; the body adds nothing derived, so each property holds exactly the
            // argument in the same position.
            this.Ggalbtip_cod             = p_ggalbtip_cod;
            this.N_albaran                = p_n_albaran;
            this.N_lin                    = p_n_lin;
            this.Empgrupo_opc             = p_empgrupo_opc;
            this.Emp_opc                  = p_emp_opc;
            this.Gaart_cod                = p_gaart_cod;
            this.Descrip                  = p_descrip;
            this.Gaalmnom_cod             = p_gaalmnom_cod;
            // The first quantity, the second quantity and the price are copied independently. No
            // amount on the element is calculated from them here.
            this.C_uni1                   = p_c_uni1;
            this.C_uni2                   = p_c_uni2;
            this.Pr_precio                = p_pr_precio;
            this.I_cosmedio               = p_i_cosmedio;
            this.I_netoext                = p_i_netoext;
            this.I_netoemp                = p_i_netoemp;
            this.I_brutoemp               = p_i_brutoemp;
            this.I_comi                   = p_i_comi;
            this.I_portes                 = p_i_portes;
            this.I_financ                 = p_i_financ;
            this.I_dtorecgrl              = p_i_dtorecgrl;
            this.Cfcta_cod                = p_cfcta_cod;
            this.Cfcctip_cod              = p_cfcctip_cod;
            this.Cfccosto_cod             = p_cfccosto_cod;
            this.Gamovi_n_mov             = p_gamovi_n_mov;
            this.Tip_vc_opc               = p_tip_vc_opc;
            this.Ggpedtip_opc             = p_ggpedtip_opc;
            this.Ggpedlin_n_ped           = p_ggpedlin_n_ped;
            this.Ggpedlin_n_lin           = p_ggpedlin_n_lin;
            this.Hist_sn                  = p_hist_sn;
            this.Obser                    = p_obser;
            this.Devol_val_vcm            = p_devol_val_vcm;
            this.Ggaval_cod               = p_ggaval_cod;
            this.I_gastoexp               = p_i_gastoexp;
            this.C_unipr                  = p_c_unipr;
            this.C_real1                  = p_c_real1;
            this.Gaunitip_uni1            = p_gaunitip_uni1;
            this.Gaunitip_uni2            = p_gaunitip_uni2;
            this.Gaunitip_exped           = p_gaunitip_exped;
            this.Gaunitip_presen          = p_gaunitip_presen;
            this.Gaunitip_pr              = p_gaunitip_pr;
            this.I_cosmedio_fijo_sn       = p_i_cosmedio_fijo_sn;
            this.N_lin_dto                = p_n_lin_dto;
            this.Ggdtotip_cod             = p_ggdtotip_cod;
            this.Cfivatip_cod             = p_cfivatip_cod;
            this.C_recup1                 = p_c_recup1;
            this.C_recup2                 = p_c_recup2;
            this.Control_recep_sn         = p_control_recep_sn;
            this.Mostrar_sn               = p_mostrar_sn;
            this.Origen_lin               = p_origen_lin;
            this.Ggestcampa_cod           = p_ggestcampa_cod;
            this.I_gastogral              = p_i_gastogral;
            this.I_gastoaranc             = p_i_gastoaranc;
            this.Gglptip_cod              = p_gglptip_cod;
            this.N_lp                     = p_n_lp;
            this.N_lin_lp                 = p_n_lin_lp;
            this.Gatariftip_pultcom_act   = p_gatariftip_pultcom_act;
            this.Pj_margen                = p_pj_margen;
            this.Origen_precio            = p_origen_precio;
            this.Pj_margen_aut            = p_pj_margen_aut;
            this.I_impu                   = p_i_impu;
            this.Gatariftip_cod           = p_gatariftip_cod;
            this.I_brutogrp               = p_i_brutogrp;
            this.I_netogrp                = p_i_netogrp;
            this.Cfivazon_cod             = p_cfivazon_cod;
            this.I_impu_pmed              = p_i_impu_pmed;
        }

        /// <summary>
        /// Positional deconstruction needs a pattern with all 64 slots, for example var (tipo,
        /// numero, linea, _, _, ...) = elemento, with discards for unwanted values. Its output
        /// order matches the constructor, so the two can be used to rebuild an element.
        /// </summary>
        public void Deconstruct( out string  p_ggalbtip_cod
                               , out int     p_n_albaran
                               , out string  p_n_lin
                               , out string  p_empgrupo_opc
                               , out string  p_emp_opc
                               , out string  p_gaart_cod
                               , out string  p_descrip
                               , out string  p_gaalmnom_cod
                               , out decimal p_c_uni1
                               , out decimal p_c_uni2
                               , out decimal p_pr_precio
                               , out decimal p_i_cosmedio
                               , out decimal p_i_netoext
                               , out decimal p_i_netoemp
                               , out decimal p_i_brutoemp
                               , out decimal p_i_comi
                               , out decimal p_i_portes
                               , out decimal p_i_financ
                               , out decimal p_i_dtorecgrl
                               , out string  p_cfcta_cod
                               , out string  p_cfcctip_cod
                               , out string  p_cfccosto_cod
                               , out int?    p_gamovi_n_mov
                               , out string  p_tip_vc_opc
                               , out string  p_ggpedtip_opc
                               , out int?    p_ggpedlin_n_ped
                               , out int?    p_ggpedlin_n_lin
                               , out string  p_hist_sn
                               , out string  p_obser
                               , out string  p_devol_val_vcm
                               , out string  p_ggaval_cod
                               , out decimal? p_i_gastoexp
                               , out decimal? p_c_unipr
                               , out decimal? p_c_real1
                               , out string  p_gaunitip_uni1
                               , out string  p_gaunitip_uni2
                               , out string  p_gaunitip_exped
                               , out string  p_gaunitip_presen
                               , out string  p_gaunitip_pr
                               , out string  p_i_cosmedio_fijo_sn
                               , out string  p_n_lin_dto
                               , out string  p_ggdtotip_cod
                               , out string  p_cfivatip_cod
                               , out decimal? p_c_recup1
                               , out decimal? p_c_recup2
                               , out string  p_control_recep_sn
                               , out string  p_mostrar_sn
                               , out string  p_origen_lin
                               , out string  p_ggestcampa_cod
                               , out decimal? p_i_gastogral
                               , out decimal? p_i_gastoaranc
                               , out string  p_gglptip_cod
                               , out int?    p_n_lp
                               , out int?    p_n_lin_lp
                               , out string  p_gatariftip_pultcom_act
                               , out decimal? p_pj_margen
                               , out string  p_origen_precio
                               , out decimal? p_pj_margen_aut
                               , out decimal? p_i_impu
                               , out string  p_gatariftip_cod
                               , out decimal? p_i_brutogrp
                               , out decimal? p_i_netogrp
                               , out string  p_cfivazon_cod
                               , out decimal? p_i_impu_pmed
                               )
        {
            // Reads each property as it currently stands. An element created with the
            // parameterless constructor yields the type defaults: null, 0 or null.
            p_ggalbtip_cod            = this.Ggalbtip_cod;
            p_n_albaran               = this.N_albaran;
            p_n_lin                   = this.N_lin;
            p_empgrupo_opc            = this.Empgrupo_opc;
            p_emp_opc                 = this.Emp_opc;
            p_gaart_cod               = this.Gaart_cod;
            p_descrip                 = this.Descrip;
            p_gaalmnom_cod            = this.Gaalmnom_cod;
            p_c_uni1                  = this.C_uni1;
            p_c_uni2                  = this.C_uni2;
            p_pr_precio               = this.Pr_precio;
            p_i_cosmedio              = this.I_cosmedio;
            p_i_netoext               = this.I_netoext;
            p_i_netoemp               = this.I_netoemp;
            p_i_brutoemp              = this.I_brutoemp;
            p_i_comi                  = this.I_comi;
            p_i_portes                = this.I_portes;
            p_i_financ                = this.I_financ;
            p_i_dtorecgrl             = this.I_dtorecgrl;
            p_cfcta_cod               = this.Cfcta_cod;
            p_cfcctip_cod             = this.Cfcctip_cod;
            p_cfccosto_cod            = this.Cfccosto_cod;
            p_gamovi_n_mov            = this.Gamovi_n_mov;
            p_tip_vc_opc              = this.Tip_vc_opc;
            p_ggpedtip_opc            = this.Ggpedtip_opc;
            p_ggpedlin_n_ped          = this.Ggpedlin_n_ped;
            p_ggpedlin_n_lin          = this.Ggpedlin_n_lin;
            p_hist_sn                 = this.Hist_sn;
            p_obser                   = this.Obser;
            p_devol_val_vcm           = this.Devol_val_vcm;
            p_ggaval_cod              = this.Ggaval_cod;
            p_i_gastoexp              = this.I_gastoexp;
            p_c_unipr                 = this.C_unipr;
            p_c_real1                 = this.C_real1;
            p_gaunitip_uni1           = this.Gaunitip_uni1;
            p_gaunitip_uni2           = this.Gaunitip_uni2;
            p_gaunitip_exped          = this.Gaunitip_exped;
            p_gaunitip_presen         = this.Gaunitip_presen;
            p_gaunitip_pr             = this.Gaunitip_pr;
            p_i_cosmedio_fijo_sn      = this.I_cosmedio_fijo_sn;
            p_n_lin_dto               = this.N_lin_dto;
            p_ggdtotip_cod            = this.Ggdtotip_cod;
            p_cfivatip_cod            = this.Cfivatip_cod;
            p_c_recup1                = this.C_recup1;
            p_c_recup2                = this.C_recup2;
            p_control_recep_sn        = this.Control_recep_sn;
            p_mostrar_sn              = this.Mostrar_sn;
            p_origen_lin              = this.Origen_lin;
            p_ggestcampa_cod          = this.Ggestcampa_cod;
            p_i_gastogral             = this.I_gastogral;
            p_i_gastoaranc            = this.I_gastoaranc;
            p_gglptip_cod             = this.Gglptip_cod;
            p_n_lp                    = this.N_lp;
            p_n_lin_lp                = this.N_lin_lp;
            p_gatariftip_pultcom_act  = this.Gatariftip_pultcom_act;
            p_pj_margen               = this.Pj_margen;
            p_origen_precio           = this.Origen_precio;
            p_pj_margen_aut           = this.Pj_margen_aut;
            p_i_impu                  = this.I_impu;
            p_gatariftip_cod          = this.Gatariftip_cod;
            p_i_brutogrp              = this.I_brutogrp;
            p_i_netogrp               = this.I_netogrp;
            p_cfivazon_cod            = this.Cfivazon_cod;
            // The final output pairs with the final constructor parameter. Keeping both last
            // avoids shifting every positional use of the type.
            p_i_impu_pmed             = this.I_impu_pmed;
        }
    }    
}
