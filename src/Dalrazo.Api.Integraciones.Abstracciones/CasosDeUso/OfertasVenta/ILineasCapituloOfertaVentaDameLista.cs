/*
 * Declares a use case that returns the sales-offer lines of one chapter of an offer revision,
 * filtered and ordered through Condicion and Ordenacion from Dalrazo.Filtros, with optional
 * paging. The result is an array of LineaOfertaVenta, a record-like class nested in the interface
 * whose properties are all init-only, so a line's values are fixed once construction ends. A line
 * is filled either through the parameterized constructor or through an object initializer after
 * the obsolete parameterless one, and can be taken apart again by Deconstruct. The constructor and
 * Deconstruct list the same properties in the same order, so the two stay symmetric only while
 * they are edited together.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasVenta;
using System;
using Dalrazo.Filtros;

/// <summary>
/// Contract only: it holds no state and carries no implementation, so the shape of the query is
/// fixed here and its meaning is left to whichever class implements it.
/// </summary>
public interface ILineasCapituloOfertaVentaDameLista
{

  /// <summary>
  /// The first six arguments locate the chapter (group, company, offer type, offer number,
  /// revision, chapter), then the filter and ordering objects apply within it. p_pagina and
  /// p_elementos are nullable so a caller can omit paging; how null is treated is up to the
  /// implementation. The returned lines carry Emp_cod, Ggofetip_cod and N_ofe but no group,
  /// revision or chapter number, so a caller that needs those must keep them from its own
  /// arguments.
  /// </summary>
  LineaOfertaVenta[] Ejecuta(string  p_empgrupo_cod, string  p_emp_cod, string  p_ggofetip_cod, int  p_n_ofe, int  p_n_revision, int  p_capitulo, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

  /// <summary>
  /// Nested inside the interface, so outside code names it as
  /// ILineasCapituloOfertaVentaDameLista.LineaOfertaVenta. It has no validation or derived values;
  /// every property simply holds what the constructor or initializer supplied.
  /// </summary>
  public class LineaOfertaVenta
  {
    /// <summary>
    /// The properties up to Ggclatip_rech are all nullable, so a line may legitimately lack any of
    /// them and readers must handle null for each.
    /// </summary>
    public string? Gatariftip_cod { init; get; }
    public decimal? I_brutogrp { init; get; }
    public decimal? I_netogrp { init; get; }
    public string? Cfivazon_cod { init; get; }
    public string? Obser { init; get; }
    public int? N_lin_dto { init; get; }
    public string? Ggdtotip_cod { init; get; }
    public string? I_cosmedio_fijo_sn { init; get; }
    public string? Cfivatip_cod { init; get; }
    public string? Mostrar_sn { init; get; }
    public string? Origen_lin { init; get; }
    public string? Ggestcampa_cod { init; get; }
    public decimal? I_portes { init; get; }
    public decimal? I_financ { init; get; }
    public decimal? I_dtorecgrl { init; get; }
    public decimal? Pj_margen { init; get; }
    public string? Origen_precio { init; get; }
    public decimal? Pj_margen_aut { init; get; }
    public decimal? I_impu { init; get; }
    public int? N_opor { init; get; }
    public string? Motivo_acep_dom { init; get; }
    public string? Motivo_rech_dom { init; get; }
    public string? Ggclatip_acep { init; get; }
    public string? Ggclasif_acep { init; get; }
    public string? Ggclasif_rech { init; get; }
    public string? Ggclatip_rech { init; get; }

    /// <summary>
    /// From here the block mixes nullable properties with non-nullable value types (N_ofe, N_lin,
    /// C_uni1, C_uni2, Pr_precio, the I_ amounts, Ggofecapit_orden). Those value types read 0
    /// rather than null when never set, so a zero cannot be told apart from a missing value.
    /// </summary>
    public string? Emp_cod { init; get; }
    public string? Ggofetip_cod { init; get; }
    /// <summary>
    /// N_ofe and N_lin together with Emp_cod and Ggofetip_cod are the fields that tie a returned
    /// line back to its offer and position within it.
    /// </summary>
    public int N_ofe { init; get; }
    public int N_lin { init; get; }
    public string? Descrip { init; get; }
    public decimal C_uni1 { init; get; }
    public decimal C_uni2 { init; get; }
    public decimal Pr_precio { init; get; }
    public decimal I_netoext { init; get; }
    public decimal I_netoemp { init; get; }
    public decimal I_brutoemp { init; get; }
    public decimal I_costmedio { init; get; }
    /// <summary>
    /// Hist_sn is declared as a non-nullable string, unlike the other _sn flags on this class,
    /// which are all nullable.
    /// </summary>
    public string Hist_sn { init; get; }
    public int? Item { init; get; }
    public DateTime? F_entrprev { init; get; }
    public string? Ggplazotip_cod { init; get; }
    /// <summary>
    /// Ggofecapit_orden is the only chapter-related value stored on the line, and it is a
    /// non-nullable int.
    /// </summary>
    public int Ggofecapit_orden { init; get; }
    public string? Cfcta_cod { init; get; }
    public string? Emp_opc { init; get; }
    public string? Empgrupo_opc { init; get; }
    public string? Gaalmnom_cod { init; get; }
    public string? Gaart_cod { init; get; }
    public decimal? Pr_base { init; get; }
    public string? Impr_sn { init; get; }
    public decimal? I_comi { init; get; }
    public decimal? C_serv1 { init; get; }
    public decimal? C_serv2 { init; get; }
    public decimal? C_unipr { init; get; }
    public string? Gaunitip_uni1 { init; get; }
    public string? Gaunitip_uni2 { init; get; }
    public string? Gaunitip_exped { init; get; }
    public string? Gaunitip_presen { init; get; }
    public string? Gaunitip_pr { init; get; }
    public string? Usrnom_cre { init; get; }
    public string? Usrnom_mod { init; get; }
    public DateTime? F_cre { init; get; }
    public DateTime? F_mod { init; get; }
    /// <summary>
    /// The _pre and _ori groups each repeat the offer type, offer number and line number trio of
    /// this line's own key, all nullable, so a line may reference neither, one or both.
    /// </summary>
    public string? Tip_vc_pre { init; get; }
    public string? Ggofetip_cod_pre { init; get; }
    public int? N_ofe_pre { init; get; }
    public int? N_lin_pre { init; get; }
    public string? Ggofetip_cod_ori { init; get; }
    public int? N_ofe_ori { init; get; }
    public int? N_lin_ori { init; get; }

    /// <summary>
    /// Because the attribute's error flag is not set, calling this constructor only raises a
    /// compiler warning. An object initializer can still set any init-only property afterwards;
    /// anything left unset keeps its default of null or 0.
    /// </summary>
    [Obsolete("Utiliza el construtor con argumentos.")]
    public LineaOfertaVenta() { }
    /// <summary>
    /// Arguments map positionally onto the properties in declaration order. Many neighbours share a
    /// type (runs of string? and decimal?), so swapping two arguments still compiles and silently
    /// stores values in the wrong properties; add new parameters at the same position as their
    /// property.
    /// </summary>
    public LineaOfertaVenta(string?  p_gatariftip_cod, decimal?  p_i_brutogrp, decimal?  p_i_netogrp, string?  p_cfivazon_cod, string?  p_obser, int?  p_n_lin_dto, string?  p_ggdtotip_cod, string?  p_i_cosmedio_fijo_sn, string?  p_cfivatip_cod, string?  p_mostrar_sn, string?  p_origen_lin, string?  p_ggestcampa_cod, decimal?  p_i_portes, decimal?  p_i_financ, decimal?  p_i_dtorecgrl, decimal?  p_pj_margen, string?  p_origen_precio, decimal?  p_pj_margen_aut, decimal?  p_i_impu, int?  p_n_opor, string?  p_motivo_acep_dom, string?  p_motivo_rech_dom, string?  p_ggclatip_acep, string?  p_ggclasif_acep, string?  p_ggclasif_rech, string?  p_ggclatip_rech, string?  p_emp_cod, string?  p_ggofetip_cod, int  p_n_ofe, int  p_n_lin, string?  p_descrip, decimal  p_c_uni1, decimal  p_c_uni2, decimal  p_pr_precio, decimal  p_i_netoext, decimal  p_i_netoemp, decimal  p_i_brutoemp, decimal  p_i_costmedio, string  p_hist_sn, int?  p_item, DateTime?  p_f_entrprev, string?  p_ggplazotip_cod, int  p_ggofecapit_orden, string?  p_cfcta_cod, string?  p_emp_opc, string?  p_empgrupo_opc, string?  p_gaalmnom_cod, string?  p_gaart_cod, decimal?  p_pr_base, string?  p_impr_sn, decimal?  p_i_comi, decimal?  p_c_serv1, decimal?  p_c_serv2, decimal?  p_c_unipr, string?  p_gaunitip_uni1, string?  p_gaunitip_uni2, string?  p_gaunitip_exped, string?  p_gaunitip_presen, string?  p_gaunitip_pr, string?  p_usrnom_cre, string?  p_usrnom_mod, DateTime?  p_f_cre, DateTime?  p_f_mod, string?  p_tip_vc_pre, string?  p_ggofetip_cod_pre, int?  p_n_ofe_pre, int?  p_n_lin_pre, string?  p_ggofetip_cod_ori, int?  p_n_ofe_ori, int?  p_n_lin_ori)
    {
      // Plain assignments with no checks: nulls, negative amounts or zero counts are stored
      // exactly as received.
      Gatariftip_cod = p_gatariftip_cod;
      I_brutogrp = p_i_brutogrp;
      I_netogrp = p_i_netogrp;
      Cfivazon_cod = p_cfivazon_cod;
      Obser = p_obser;
      N_lin_dto = p_n_lin_dto;
      Ggdtotip_cod = p_ggdtotip_cod;
      I_cosmedio_fijo_sn = p_i_cosmedio_fijo_sn;
      Cfivatip_cod = p_cfivatip_cod;
      Mostrar_sn = p_mostrar_sn;
      Origen_lin = p_origen_lin;
      Ggestcampa_cod = p_ggestcampa_cod;
      I_portes = p_i_portes;
      I_financ = p_i_financ;
      I_dtorecgrl = p_i_dtorecgrl;
      Pj_margen = p_pj_margen;
      Origen_precio = p_origen_precio;
      Pj_margen_aut = p_pj_margen_aut;
      I_impu = p_i_impu;
      N_opor = p_n_opor;
      Motivo_acep_dom = p_motivo_acep_dom;
      Motivo_rech_dom = p_motivo_rech_dom;
      Ggclatip_acep = p_ggclatip_acep;
      Ggclasif_acep = p_ggclasif_acep;
      Ggclasif_rech = p_ggclasif_rech;
      Ggclatip_rech = p_ggclatip_rech;
      // Second group starts here, mirroring the second block of property declarations, including
      // its non-nullable members.
      Emp_cod = p_emp_cod;
      Ggofetip_cod = p_ggofetip_cod;
      N_ofe = p_n_ofe;
      N_lin = p_n_lin;
      Descrip = p_descrip;
      C_uni1 = p_c_uni1;
      C_uni2 = p_c_uni2;
      Pr_precio = p_pr_precio;
      I_netoext = p_i_netoext;
      I_netoemp = p_i_netoemp;
      I_brutoemp = p_i_brutoemp;
      I_costmedio = p_i_costmedio;
      Hist_sn = p_hist_sn;
      Item = p_item;
      F_entrprev = p_f_entrprev;
      Ggplazotip_cod = p_ggplazotip_cod;
      Ggofecapit_orden = p_ggofecapit_orden;
      Cfcta_cod = p_cfcta_cod;
      Emp_opc = p_emp_opc;
      Empgrupo_opc = p_empgrupo_opc;
      Gaalmnom_cod = p_gaalmnom_cod;
      Gaart_cod = p_gaart_cod;
      Pr_base = p_pr_base;
      Impr_sn = p_impr_sn;
      I_comi = p_i_comi;
      C_serv1 = p_c_serv1;
      C_serv2 = p_c_serv2;
      C_unipr = p_c_unipr;
      Gaunitip_uni1 = p_gaunitip_uni1;
      Gaunitip_uni2 = p_gaunitip_uni2;
      Gaunitip_exped = p_gaunitip_exped;
      Gaunitip_presen = p_gaunitip_presen;
      Gaunitip_pr = p_gaunitip_pr;
      Usrnom_cre = p_usrnom_cre;
      Usrnom_mod = p_usrnom_mod;
      F_cre = p_f_cre;
      F_mod = p_f_mod;
      Tip_vc_pre = p_tip_vc_pre;
      Ggofetip_cod_pre = p_ggofetip_cod_pre;
      N_ofe_pre = p_n_ofe_pre;
      N_lin_pre = p_n_lin_pre;
      Ggofetip_cod_ori = p_ggofetip_cod_ori;
      N_ofe_ori = p_n_ofe_ori;
      N_lin_ori = p_n_lin_ori;
    }

    /// <summary>
    /// Enables positional deconstruction such as var (tarifa, bruto, ...) = linea with one variable
    /// per property, in the same order as the constructor's parameters. Because a deconstruction
    /// must name every output, any property added later changes this signature and breaks existing
    /// deconstructing callers unless an overload is kept.
    /// </summary>
    public void Deconstruct(out string?  p_gatariftip_cod, out decimal?  p_i_brutogrp, out decimal?  p_i_netogrp, out string?  p_cfivazon_cod, out string?  p_obser, out int?  p_n_lin_dto, out string?  p_ggdtotip_cod, out string?  p_i_cosmedio_fijo_sn, out string?  p_cfivatip_cod, out string?  p_mostrar_sn, out string?  p_origen_lin, out string?  p_ggestcampa_cod, out decimal?  p_i_portes, out decimal?  p_i_financ, out decimal?  p_i_dtorecgrl, out decimal?  p_pj_margen, out string?  p_origen_precio, out decimal?  p_pj_margen_aut, out decimal?  p_i_impu, out int?  p_n_opor, out string?  p_motivo_acep_dom, out string?  p_motivo_rech_dom, out string?  p_ggclatip_acep, out string?  p_ggclasif_acep, out string?  p_ggclasif_rech, out string?  p_ggclatip_rech, out string?  p_emp_cod, out string?  p_ggofetip_cod, out int  p_n_ofe, out int  p_n_lin, out string?  p_descrip, out decimal  p_c_uni1, out decimal  p_c_uni2, out decimal  p_pr_precio, out decimal  p_i_netoext, out decimal  p_i_netoemp, out decimal  p_i_brutoemp, out decimal  p_i_costmedio, out string  p_hist_sn, out int?  p_item, out DateTime?  p_f_entrprev, out string?  p_ggplazotip_cod, out int  p_ggofecapit_orden, out string?  p_cfcta_cod, out string?  p_emp_opc, out string?  p_empgrupo_opc, out string?  p_gaalmnom_cod, out string?  p_gaart_cod, out decimal?  p_pr_base, out string?  p_impr_sn, out decimal?  p_i_comi, out decimal?  p_c_serv1, out decimal?  p_c_serv2, out decimal?  p_c_unipr, out string?  p_gaunitip_uni1, out string?  p_gaunitip_uni2, out string?  p_gaunitip_exped, out string?  p_gaunitip_presen, out string?  p_gaunitip_pr, out string?  p_usrnom_cre, out string?  p_usrnom_mod, out DateTime?  p_f_cre, out DateTime?  p_f_mod, out string?  p_tip_vc_pre, out string?  p_ggofetip_cod_pre, out int?  p_n_ofe_pre, out int?  p_n_lin_pre, out string?  p_ggofetip_cod_ori, out int?  p_n_ofe_ori, out int?  p_n_lin_ori)
    {
      // Each out value is read straight from the matching property, so what comes back is exactly
      // what the constructor or initializer stored, nulls and zeros included.
      p_gatariftip_cod = this.Gatariftip_cod;
      p_i_brutogrp = this.I_brutogrp;
      p_i_netogrp = this.I_netogrp;
      p_cfivazon_cod = this.Cfivazon_cod;
      p_obser = this.Obser;
      p_n_lin_dto = this.N_lin_dto;
      p_ggdtotip_cod = this.Ggdtotip_cod;
      p_i_cosmedio_fijo_sn = this.I_cosmedio_fijo_sn;
      p_cfivatip_cod = this.Cfivatip_cod;
      p_mostrar_sn = this.Mostrar_sn;
      p_origen_lin = this.Origen_lin;
      p_ggestcampa_cod = this.Ggestcampa_cod;
      p_i_portes = this.I_portes;
      p_i_financ = this.I_financ;
      p_i_dtorecgrl = this.I_dtorecgrl;
      p_pj_margen = this.Pj_margen;
      p_origen_precio = this.Origen_precio;
      p_pj_margen_aut = this.Pj_margen_aut;
      p_i_impu = this.I_impu;
      p_n_opor = this.N_opor;
      p_motivo_acep_dom = this.Motivo_acep_dom;
      p_motivo_rech_dom = this.Motivo_rech_dom;
      p_ggclatip_acep = this.Ggclatip_acep;
      p_ggclasif_acep = this.Ggclasif_acep;
      p_ggclasif_rech = this.Ggclasif_rech;
      p_ggclatip_rech = this.Ggclatip_rech;
      // Second group begins, in the same order as the constructor's second group; keeping both
      // lists aligned lets a constructed line deconstruct back to its original arguments.
      p_emp_cod = this.Emp_cod;
      p_ggofetip_cod = this.Ggofetip_cod;
      p_n_ofe = this.N_ofe;
      p_n_lin = this.N_lin;
      p_descrip = this.Descrip;
      p_c_uni1 = this.C_uni1;
      p_c_uni2 = this.C_uni2;
      p_pr_precio = this.Pr_precio;
      p_i_netoext = this.I_netoext;
      p_i_netoemp = this.I_netoemp;
      p_i_brutoemp = this.I_brutoemp;
      p_i_costmedio = this.I_costmedio;
      p_hist_sn = this.Hist_sn;
      p_item = this.Item;
      p_f_entrprev = this.F_entrprev;
      p_ggplazotip_cod = this.Ggplazotip_cod;
      p_ggofecapit_orden = this.Ggofecapit_orden;
      p_cfcta_cod = this.Cfcta_cod;
      p_emp_opc = this.Emp_opc;
      p_empgrupo_opc = this.Empgrupo_opc;
      p_gaalmnom_cod = this.Gaalmnom_cod;
      p_gaart_cod = this.Gaart_cod;
      p_pr_base = this.Pr_base;
      p_impr_sn = this.Impr_sn;
      p_i_comi = this.I_comi;
      p_c_serv1 = this.C_serv1;
      p_c_serv2 = this.C_serv2;
      p_c_unipr = this.C_unipr;
      p_gaunitip_uni1 = this.Gaunitip_uni1;
      p_gaunitip_uni2 = this.Gaunitip_uni2;
      p_gaunitip_exped = this.Gaunitip_exped;
      p_gaunitip_presen = this.Gaunitip_presen;
      p_gaunitip_pr = this.Gaunitip_pr;
      p_usrnom_cre = this.Usrnom_cre;
      p_usrnom_mod = this.Usrnom_mod;
      p_f_cre = this.F_cre;
      p_f_mod = this.F_mod;
      p_tip_vc_pre = this.Tip_vc_pre;
      p_ggofetip_cod_pre = this.Ggofetip_cod_pre;
      p_n_ofe_pre = this.N_ofe_pre;
      p_n_lin_pre = this.N_lin_pre;
      p_ggofetip_cod_ori = this.Ggofetip_cod_ori;
      p_n_ofe_ori = this.N_ofe_ori;
      p_n_lin_ori = this.N_lin_ori;
    }
  };

}
