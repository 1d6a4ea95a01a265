/*
 * Declares a contract with a single operation, Ejecuta, which takes six key values and returns one
 * LineaOfertaVenta. The result type is nested inside the interface. LineaOfertaVenta carries 70
 * values, each an init-only property, set either by the positional constructor or by an object
 * initializer and fixed afterwards. The positional constructor and Deconstruct list the same 70
 * values in the same order as the property declarations, so an instance can be taken apart
 * positionally and rebuilt. No member here validates, converts or computes anything; they only
 * copy values in and out.
 */
using System;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasVenta;

/// <summary>
/// Ejecuta is the only member. Because LineaOfertaVenta is nested here, code outside the interface
/// names it as ILineasCapituloOfertaVentaCrea.LineaOfertaVenta.
/// </summary>
public interface ILineasCapituloOfertaVentaCrea
{
    /// <summary>
    /// The six arguments are positional, and two are int with p_n_ofe, p_n_revision and p_capitulo
    /// side by side, so swapping them at a call site still compiles; named arguments at call sites
    /// avoid that. Three parameters share names with properties of the result (Emp_cod,
    /// Ggofetip_cod, N_ofe), while p_empgrupo_cod, p_n_revision and p_capitulo have no property of
    /// the same name.
    /// </summary>
    LineaOfertaVenta Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        int p_capitulo);

    /// <summary>
    /// A plain class rather than a record, so two instances holding identical values are still
    /// unequal under == and Equals, and there is no with-expression. To change one value,
    /// deconstruct, then call the positional constructor again with the altered argument.
    /// </summary>
    public class LineaOfertaVenta
    {
        /// <summary>
        /// The first 26 properties, down to Ggclatip_rech, are all nullable, so an absent value
        /// shows as null rather than as zero or an empty string.
        /// </summary>
        public string? Gatariftip_cod { get; init; }
        public decimal? I_brutogrp { get; init; }
        public decimal? I_netogrp { get; init; }
        public string? Cfivazon_cod { get; init; }
        public string? Obser { get; init; }
        public int? N_lin_dto { get; init; }
        public string? Ggdtotip_cod { get; init; }
        public string? I_cosmedio_fijo_sn { get; init; }
        public string? Cfivatip_cod { get; init; }
        public string? Mostrar_sn { get; init; }
        public string? Origen_lin { get; init; }
        public string? Ggestcampa_cod { get; init; }
        public decimal? I_portes { get; init; }
        public decimal? I_financ { get; init; }
        public decimal? I_dtorecgrl { get; init; }
        public decimal? Pj_margen { get; init; }
        public string? Origen_precio { get; init; }
        public decimal? Pj_margen_aut { get; init; }
        public decimal? I_impu { get; init; }
        public int? N_opor { get; init; }
        public string? Motivo_acep_dom { get; init; }
        public string? Motivo_rech_dom { get; init; }
        public string? Ggclatip_acep { get; init; }
        public string? Ggclasif_acep { get; init; }
        public string? Ggclasif_rech { get; init; }
        public string? Ggclatip_rech { get; init; }
        /// <summary>
        /// Emp_cod, Ggofetip_cod, Emp_opc, Empgrupo_opc, Usrnom_cre and Usrnom_mod are the only
        /// non-nullable strings. The compiler's null-state analysis treats them as always set, but
        /// nothing checks this at run time.
        /// </summary>
        public string Emp_cod { get; init; }
        public string Ggofetip_cod { get; init; }
        public int N_ofe { get; init; }
        public int N_lin { get; init; }
        public string? Descrip { get; init; }
        /// <summary>
        /// These seven decimals are non-nullable, so a missing value cannot be told apart from
        /// zero. An instance made through the parameterless constructor holds 0 in each of them, as
        /// it does in N_ofe, N_lin and Ggofecapit_orden.
        /// </summary>
        public decimal C_uni1 { get; init; }
        public decimal C_uni2 { get; init; }
        public decimal Pr_precio { get; init; }
        public decimal I_netoext { get; init; }
        public decimal I_netoemp { get; init; }
        public decimal I_brutoemp { get; init; }
        public decimal I_costmedio { get; init; }
        public string? Hist_sn { get; init; }
        public int? Item { get; init; }
        /// <summary>
        /// F_entrprev, F_cre and F_mod are nullable DateTime values. Both the constructor and
        /// Deconstruct pass them through unchanged, Kind included, so any time-zone meaning is
        /// whatever the creator supplied.
        /// </summary>
        public DateTime? F_entrprev { get; init; }
        public string? Ggplazotip_cod { get; init; }
        public int Ggofecapit_orden { get; init; }
        public string? Cfcta_cod { get; init; }
        public string Emp_opc { get; init; }
        public string Empgrupo_opc { get; init; }
        public string? Gaalmnom_cod { get; init; }
        public string? Gaart_cod { get; init; }
        public decimal? Pr_base { get; init; }
        public string? Impr_sn { get; init; }
        public decimal? I_comi { get; init; }
        public decimal? C_serv1 { get; init; }
        public decimal? C_serv2 { get; init; }
        public decimal? C_unipr { get; init; }
        public string? Gaunitip_uni1 { get; init; }
        public string? Gaunitip_uni2 { get; init; }
        public string? Gaunitip_exped { get; init; }
        public string? Gaunitip_presen { get; init; }
        public string? Gaunitip_pr { get; init; }
        public string Usrnom_cre { get; init; }
        public string Usrnom_mod { get; init; }
        public DateTime? F_cre { get; init; }
        public DateTime? F_mod { get; init; }
        public string? Tip_vc_pre { get; init; }
        /// <summary>
        /// Ggofetip_cod_pre, N_ofe_pre, N_lin_pre and the _ori trio below repeat the shape of
        /// Ggofetip_cod, N_ofe and N_lin (one string, two ints) but as nullable values. Nothing
        /// here requires a trio to be all set or all null.
        /// </summary>
        public string? Ggofetip_cod_pre { get; init; }
        public int? N_ofe_pre { get; init; }
        public int? N_lin_pre { get; init; }
        public string? Ggofetip_cod_ori { get; init; }
        public int? N_ofe_ori { get; init; }
        public int? N_lin_ori { get; init; }

        /// <summary>
        /// Marked Obsolete with a message only, so calling it gives a compiler warning, not an
        /// error, and reflection-based creation ignores the attribute entirely. It leaves every
        /// property at its default: the six non-nullable strings are null, and only an object
        /// initializer can fill them, since the setters are init-only.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public LineaOfertaVenta()
        {
        }

        /// <summary>
        /// Copies each of the 70 arguments into the property of the same name and does nothing
        /// more: no null checks, trimming, rounding or cross-field rules. Parameter order follows
        /// property declaration order, which Deconstruct also follows. Adding, removing or moving a
        /// property means changing all three lists at the same position; otherwise positional calls
        /// bind values to the wrong members, and do so silently wherever neighbouring types match.
        /// </summary>
        public LineaOfertaVenta(
            string? p_gatariftip_cod,
            decimal? p_i_brutogrp,
            decimal? p_i_netogrp,
            string? p_cfivazon_cod,
            string? p_obser,
            int? p_n_lin_dto,
            string? p_ggdtotip_cod,
            string? p_i_cosmedio_fijo_sn,
            string? p_cfivatip_cod,
            string? p_mostrar_sn,
            string? p_origen_lin,
            string? p_ggestcampa_cod,
            decimal? p_i_portes,
            decimal? p_i_financ,
            decimal? p_i_dtorecgrl,
            decimal? p_pj_margen,
            string? p_origen_precio,
            decimal? p_pj_margen_aut,
            decimal? p_i_impu,
            int? p_n_opor,
            string? p_motivo_acep_dom,
            string? p_motivo_rech_dom,
            string? p_ggclatip_acep,
            string? p_ggclasif_acep,
            string? p_ggclasif_rech,
            string? p_ggclatip_rech,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_lin,
            string? p_descrip,
            decimal p_c_uni1,
            decimal p_c_uni2,
            decimal p_pr_precio,
            decimal p_i_netoext,
            decimal p_i_netoemp,
            decimal p_i_brutoemp,
            decimal p_i_costmedio,
            string? p_hist_sn,
            int? p_item,
            DateTime? p_f_entrprev,
            string? p_ggplazotip_cod,
            int p_ggofecapit_orden,
            string? p_cfcta_cod,
            string p_emp_opc,
            string p_empgrupo_opc,
            string? p_gaalmnom_cod,
            string? p_gaart_cod,
            decimal? p_pr_base,
            string? p_impr_sn,
            decimal? p_i_comi,
            decimal? p_c_serv1,
            decimal? p_c_serv2,
            decimal? p_c_unipr,
            string? p_gaunitip_uni1,
            string? p_gaunitip_uni2,
            string? p_gaunitip_exped,
            string? p_gaunitip_presen,
            string? p_gaunitip_pr,
            string p_usrnom_cre,
            string p_usrnom_mod,
            DateTime? p_f_cre,
            DateTime? p_f_mod,
            string? p_tip_vc_pre,
            string? p_ggofetip_cod_pre,
            int? p_n_ofe_pre,
            int? p_n_lin_pre,
            string? p_ggofetip_cod_ori,
            int? p_n_ofe_ori,
            int? p_n_lin_ori)
        {
            // None of these assignments reads another property, so their order has no effect on
            // the result; it is kept matching the parameter list only for readability.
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
            // Passing null for p_emp_cod or any other non-nullable string parameter raises only a
            // nullable warning at the call site, and the null is stored as-is.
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
        /// Enables positional deconstruction, for example var (_, _, ..., nLinOri) = linea. The
        /// pattern needs exactly 70 targets, in the constructor's parameter order, with discards
        /// (_) for the values not wanted.
        /// </summary>
        public void Deconstruct(
           out string? p_gatariftip_cod,
           out decimal? p_i_brutogrp,
           out decimal? p_i_netogrp,
           out string? p_cfivazon_cod,
           out string? p_obser,
           out int? p_n_lin_dto,
           out string? p_ggdtotip_cod,
           out string? p_i_cosmedio_fijo_sn,
           out string? p_cfivatip_cod,
           out string? p_mostrar_sn,
           out string? p_origen_lin,
           out string? p_ggestcampa_cod,
           out decimal? p_i_portes,
           out decimal? p_i_financ,
           out decimal? p_i_dtorecgrl,
           out decimal? p_pj_margen,
           out string? p_origen_precio,
           out decimal? p_pj_margen_aut,
           out decimal? p_i_impu,
           out int? p_n_opor,
           out string? p_motivo_acep_dom,
           out string? p_motivo_rech_dom,
           out string? p_ggclatip_acep,
           out string? p_ggclasif_acep,
           out string? p_ggclasif_rech,
           out string? p_ggclatip_rech,
           out string p_emp_cod,
           out string p_ggofetip_cod,
           out int p_n_ofe,
           out int p_n_lin,
           out string? p_descrip,
           out decimal p_c_uni1,
           out decimal p_c_uni2,
           out decimal p_pr_precio,
           out decimal p_i_netoext,
           out decimal p_i_netoemp,
           out decimal p_i_brutoemp,
           out decimal p_i_costmedio,
           out string? p_hist_sn,
           out int? p_item,
           out DateTime? p_f_entrprev,
           out string? p_ggplazotip_cod,
           out int p_ggofecapit_orden,
           out string? p_cfcta_cod,
           out string p_emp_opc,
           out string p_empgrupo_opc,
           out string? p_gaalmnom_cod,
           out string? p_gaart_cod,
           out decimal? p_pr_base,
           out string? p_impr_sn,
           out decimal? p_i_comi,
           out decimal? p_c_serv1,
           out decimal? p_c_serv2,
           out decimal? p_c_unipr,
           out string? p_gaunitip_uni1,
           out string? p_gaunitip_uni2,
           out string? p_gaunitip_exped,
           out string? p_gaunitip_presen,
           out string? p_gaunitip_pr,
           out string p_usrnom_cre,
           out string p_usrnom_mod,
           out DateTime? p_f_cre,
           out DateTime? p_f_mod,
           out string? p_tip_vc_pre,
           out string? p_ggofetip_cod_pre,
           out int? p_n_ofe_pre,
           out int? p_n_lin_pre,
           out string? p_ggofetip_cod_ori,
           out int? p_n_ofe_ori,
           out int? p_n_lin_ori)
        {
            // Each out parameter is written from the matching property. A line built as new
            // LineaOfertaVenta(a1, ..., a70) and then deconstructed yields a1 to a70 back in the
            // same positions: decimal, int and DateTime values as equal values, and strings as the
            // same references.
            p_gatariftip_cod = Gatariftip_cod;
            p_i_brutogrp = I_brutogrp;
            p_i_netogrp = I_netogrp;
            p_cfivazon_cod = Cfivazon_cod;
            p_obser = Obser;
            p_n_lin_dto = N_lin_dto;
            p_ggdtotip_cod = Ggdtotip_cod;
            p_i_cosmedio_fijo_sn = I_cosmedio_fijo_sn;
            p_cfivatip_cod = Cfivatip_cod;
            p_mostrar_sn = Mostrar_sn;
            p_origen_lin = Origen_lin;
            p_ggestcampa_cod = Ggestcampa_cod;
            p_i_portes = I_portes;
            p_i_financ = I_financ;
            p_i_dtorecgrl = I_dtorecgrl;
            p_pj_margen = Pj_margen;
            p_origen_precio = Origen_precio;
            p_pj_margen_aut = Pj_margen_aut;
            p_i_impu = I_impu;
            p_n_opor = N_opor;
            p_motivo_acep_dom = Motivo_acep_dom;
            p_motivo_rech_dom = Motivo_rech_dom;
            p_ggclatip_acep = Ggclatip_acep;
            p_ggclasif_acep = Ggclasif_acep;
            p_ggclasif_rech = Ggclasif_rech;
            p_ggclatip_rech = Ggclatip_rech;
            p_emp_cod = Emp_cod;
            p_ggofetip_cod = Ggofetip_cod;
            p_n_ofe = N_ofe;
            p_n_lin = N_lin;
            p_descrip = Descrip;
            p_c_uni1 = C_uni1;
            p_c_uni2 = C_uni2;
            p_pr_precio = Pr_precio;
            p_i_netoext = I_netoext;
            p_i_netoemp = I_netoemp;
            p_i_brutoemp = I_brutoemp;
            p_i_costmedio = I_costmedio;
            p_hist_sn = Hist_sn;
            p_item = Item;
            p_f_entrprev = F_entrprev;
            p_ggplazotip_cod = Ggplazotip_cod;
            p_ggofecapit_orden = Ggofecapit_orden;
            p_cfcta_cod = Cfcta_cod;
            p_emp_opc = Emp_opc;
            p_empgrupo_opc = Empgrupo_opc;
            p_gaalmnom_cod = Gaalmnom_cod;
            p_gaart_cod = Gaart_cod;
            p_pr_base = Pr_base;
            p_impr_sn = Impr_sn;
            p_i_comi = I_comi;
            p_c_serv1 = C_serv1;
            p_c_serv2 = C_serv2;
            p_c_unipr = C_unipr;
            p_gaunitip_uni1 = Gaunitip_uni1;
            p_gaunitip_uni2 = Gaunitip_uni2;
            p_gaunitip_exped = Gaunitip_exped;
            p_gaunitip_presen = Gaunitip_presen;
            p_gaunitip_pr = Gaunitip_pr;
            p_usrnom_cre = Usrnom_cre;
            p_usrnom_mod = Usrnom_mod;
            p_f_cre = F_cre;
            p_f_mod = F_mod;
            p_tip_vc_pre = Tip_vc_pre;
            p_ggofetip_cod_pre = Ggofetip_cod_pre;
            p_n_ofe_pre = N_ofe_pre;
            p_n_lin_pre = N_lin_pre;
            p_ggofetip_cod_ori = Ggofetip_cod_ori;
            p_n_ofe_ori = N_ofe_ori;
            // Last assignment. The method reads properties only and never writes them, so
            // deconstructing leaves the instance as it was.
            p_n_lin_ori = N_lin_ori;
        }
    }
}
