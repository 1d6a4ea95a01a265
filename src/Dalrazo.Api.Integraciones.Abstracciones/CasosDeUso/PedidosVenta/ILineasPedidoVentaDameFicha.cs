/*
 * Declares a contract whose single method, Ejecuta, takes five lookup values and returns one
 * LineaPedidoVenta, and declares that class nested inside the interface. The class only carries
 * data. Its positional constructor fills every init-only property from an argument, and its
 * Deconstruct method hands the same values back out in the same order. The property list, the
 * constructor parameters and the Deconstruct outputs form three parallel lists of 68 entries that
 * must stay aligned position by position. Nothing here validates, converts or defaults a value:
 * what goes in through the constructor is what comes out.
 */
using System;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta
{
    /// <summary>
    /// Holds only the signature of Ejecuta plus a nested type. Because the class is declared inside
    /// the interface, code outside names it as ILineasPedidoVentaDameFicha.LineaPedidoVenta, and
    /// any implementation of Ejecuta must build and return an instance of it.
    /// </summary>
    public interface ILineasPedidoVentaDameFicha
    {
        #region Clases    
        /// <summary>
        /// A plain class, not a record, and it declares no equality members, so == and Equals
        /// compare references: two instances holding identical values are not equal. Compare
        /// properties one by one when value equality matters. Each property has an init accessor,
        /// so it can be set only by a constructor or an object initializer and stays fixed
        /// afterwards.
        /// </summary>
        public class LineaPedidoVenta
        {
            #region Propiedades
            /// <summary>
            /// The only reference-typed property declared non-nullable. The positional constructor
            /// always assigns it, but the obsolete parameterless constructor leaves it null despite
            /// its type, so code reading it cannot rely on the annotation alone.
            /// </summary>
            public string Ggpedtip_cod { get; init; }
            /// <summary>
            /// N_pedido and N_lin are plain ints with no null state. On an instance made with the
            /// parameterless constructor both read as 0, which cannot be told apart from a real
            /// zero.
            /// </summary>
            public int N_pedido { get; init; }
            public int N_lin { get; init; }
            public string? Empgrupo_opc { get; init; }
            public string? Emp_opc { get; init; }
            public string? Gaart_cod { get; init; }
            public string? Descrip { get; init; }
            public string? Gaalmnom_cod { get; init; }
            /// <summary>
            /// The decimals from C_uni1 to I_netoemp, together with I_costmedio, are non-nullable,
            /// so an absent value can only appear as 0m. The properties declared decimal? keep null
            /// separate from zero instead.
            /// </summary>
            public decimal C_uni1 { get; init; }
            public decimal C_uni2 { get; init; }
            public decimal Pr_precio { get; init; }
            public decimal I_brutoemp { get; init; }
            public decimal I_netoext { get; init; }
            public decimal I_netoemp { get; init; }
            public string? Cfcta_cod { get; init; }
            public string? Hist_sn { get; init; }
            public string? Ggplazotip_cod { get; init; }
            /// <summary>
            /// From here on almost every value-type property is nullable, and null passes through
            /// the constructor and Deconstruct unchanged. Arithmetic on these values must handle
            /// null itself: in C#, a lifted operation such as C_resfirm1 + 1m yields null, not 1,
            /// when C_resfirm1 is null.
            /// </summary>
            public decimal? C_resfirm1 { get; init; }
            public decimal? C_resfirm2 { get; init; }
            /// <summary>
            /// Both dates are stored exactly as given, with no time zone or DateTime.Kind handling,
            /// so whatever Kind the producer sets is kept.
            /// </summary>
            public DateTime? F_entrprev { get; init; }
            public DateTime? F_entrconf { get; init; }
            public decimal I_costmedio { get; init; }
            public string? Lanzam_prior { get; init; }
            public string? Tip_vc_opc { get; init; }
            public string? Ggofetip_cod { get; init; }
            public int? Ggofelin_n_ofe { get; init; }
            public int? Ggofelin_n_lin { get; init; }
            public decimal? I_comi { get; init; }
            public decimal? I_portes { get; init; }
            public decimal? I_financ { get; init; }
            public decimal? I_dtorecgrl { get; init; }
            public decimal? C_serv1 { get; init; }
            public decimal? C_serv2 { get; init; }
            public string? Obser { get; init; }
            public string? Devol_val_vcm { get; init; }
            public decimal? C_anul1 { get; init; }
            public decimal? C_anul2 { get; init; }
            public string? Ggaval_cod { get; init; }
            public int? N_prefactura { get; init; }
            public decimal? C_unipr { get; init; }
            public string? Gaunitip_uni1 { get; init; }
            public string? Gaunitip_uni2 { get; init; }
            public string? Gaunitip_exped { get; init; }
            public string? Gaunitip_presen { get; init; }
            public string? Gaunitip_pr { get; init; }
            public int? N_lin_dto { get; init; }
            public string? Ggdtotip_cod { get; init; }
            public string? I_cosmedio_fijo_sn { get; init; }
            public string? Cfivatip_cod { get; init; }
            public string? Mostrar_sn { get; init; }
            public string? Origen_lin { get; init; }
            public string? Ggestcampa_cod { get; init; }
            public string? Gatariftip_pultcom_act { get; init; }
            public decimal? Pj_margen { get; init; }
            public string? Origen_precio { get; init; }
            public decimal? Pj_margen_aut { get; init; }
            public decimal? I_impu { get; init; }
            public string? Info_contraparte { get; init; }
            public string? Gatariftip_cod { get; init; }
            public decimal? I_brutogrp { get; init; }
            public decimal? I_netogrp { get; init; }
            public string? Cfivazon_cod { get; init; }
            public int? N_lin_dto_temp { get; init; }
            public string? Etiq_impr_sn { get; init; }
            public string? Sattip_cod { get; init; }
            public int? N_contrato { get; init; }
            public int? N_sec_cont { get; init; }
            public string? Sat_prped_sn { get; init; }
            #endregion

            #region Construtores
            /// <summary>
            /// Code that needs a parameterless constructor, for example an object initializer
            /// setting properties by name, still compiles with this one but gets an obsolete
            /// warning. An instance made this way starts with every property at its default: null
            /// for strings and nullables, 0 for ints and decimals.
            /// </summary>
            [System.Obsolete("Utiliza el construtor con argumentos.")]
            public LineaPedidoVenta() { }
            #pragma warning disable
            /// <summary>
            /// Takes one argument per property, 68 in all, in the same order as the property
            /// declarations. It does no validation, trimming or range checks, so null, empty or
            /// negative values are stored exactly as passed. Because the list is long and many
            /// neighbouring parameters share a type, named arguments at the call site guard against
            /// shifting a value into the wrong slot.
            /// </summary>
            public LineaPedidoVenta
            (
                string p_ggpedtip_cod,
                int p_n_pedido,
                int p_n_lin,
                string p_empgrupo_opc,
                string p_emp_opc,
                string p_gaart_cod,
                string p_descrip,
                string p_gaalmnom_cod,
                decimal p_c_uni1,
                decimal p_c_uni2,
                decimal p_pr_precio,
                decimal p_i_brutoemp,
                decimal p_i_netoext,
                decimal p_i_netoemp,
                string p_cfcta_cod,
                string p_hist_sn,
                string p_ggplazotip_cod,
                decimal? p_c_resfirm1,
                decimal? p_c_resfirm2,
                DateTime? p_f_entrprev,
                DateTime? p_f_entrconf,
                decimal p_i_costmedio,
                string? p_lanzam_prior,
                string? p_tip_vc_opc,
                string? p_ggofetip_cod,
                int? p_ggofelin_n_ofe,
                int? p_ggofelin_n_lin,
                decimal? p_i_comi,
                decimal? p_i_portes,
                decimal? p_i_financ,
                decimal? p_i_dtorecgrl,
                decimal? p_c_serv1,
                decimal? p_c_serv2,
                string? p_obser,
                string? p_devol_val_vcm,
                decimal? p_c_anul1,
                decimal? p_c_anul2,
                string? p_ggaval_cod,
                int? p_n_prefactura,
                decimal? p_c_unipr,
                string? p_gaunitip_uni1,
                string? p_gaunitip_uni2,
                string? p_gaunitip_exped,
                string? p_gaunitip_presen,
                string? p_gaunitip_pr,
                int? p_n_lin_dto,
                string? p_ggdtotip_cod,
                string? p_i_cosmedio_fijo_sn,
                string? p_cfivatip_cod,
                string? p_mostrar_sn,
                string? p_origen_lin,
                string? p_ggestcampa_cod,
                string? p_gatariftip_pultcom_act,
                decimal? p_pj_margen,
                string? p_origen_precio,
                decimal? p_pj_margen_aut,
                decimal? p_i_impu,
                string? p_info_contraparte,
                string? p_gatariftip_cod,
                decimal? p_i_brutogrp,
                decimal? p_i_netogrp,
                string? p_cfivazon_cod,
                int? p_n_lin_dto_temp,
                string? p_etiq_impr_sn,
                string? p_sattip_cod,
                int? p_n_contrato,
                int? p_n_sec_cont,
                string? p_sat_prped_sn
            )
            {
                // Assignments follow parameter order one to one. Many adjacent parameters share a
                // type, such as the run of decimals from p_c_uni1 to p_i_netoemp, so swapping two
                // of these lines would still compile and would silently store values in the wrong
                // properties.
                Ggpedtip_cod = p_ggpedtip_cod;
                N_pedido = p_n_pedido;
                N_lin = p_n_lin;
                Empgrupo_opc = p_empgrupo_opc;
                Emp_opc = p_emp_opc;
                Gaart_cod = p_gaart_cod;
                Descrip = p_descrip;
                Gaalmnom_cod = p_gaalmnom_cod;
                C_uni1 = p_c_uni1;
                C_uni2 = p_c_uni2;
                Pr_precio = p_pr_precio;
                I_brutoemp = p_i_brutoemp;
                I_netoext = p_i_netoext;
                I_netoemp = p_i_netoemp;
                Cfcta_cod = p_cfcta_cod;
                Hist_sn = p_hist_sn;
                Ggplazotip_cod = p_ggplazotip_cod;
                C_resfirm1 = p_c_resfirm1;
                C_resfirm2 = p_c_resfirm2;
                F_entrprev = p_f_entrprev;
                F_entrconf = p_f_entrconf;
                I_costmedio = p_i_costmedio;
                Lanzam_prior = p_lanzam_prior;
                Tip_vc_opc = p_tip_vc_opc;
                Ggofetip_cod = p_ggofetip_cod;
                Ggofelin_n_ofe = p_ggofelin_n_ofe;
                Ggofelin_n_lin = p_ggofelin_n_lin;
                I_comi = p_i_comi;
                I_portes = p_i_portes;
                I_financ = p_i_financ;
                I_dtorecgrl = p_i_dtorecgrl;
                C_serv1 = p_c_serv1;
                C_serv2 = p_c_serv2;
                Obser = p_obser;
                Devol_val_vcm = p_devol_val_vcm;
                C_anul1 = p_c_anul1;
                C_anul2 = p_c_anul2;
                Ggaval_cod = p_ggaval_cod;
                N_prefactura = p_n_prefactura;
                C_unipr = p_c_unipr;
                Gaunitip_uni1 = p_gaunitip_uni1;
                Gaunitip_uni2 = p_gaunitip_uni2;
                Gaunitip_exped = p_gaunitip_exped;
                Gaunitip_presen = p_gaunitip_presen;
                Gaunitip_pr = p_gaunitip_pr;
                N_lin_dto = p_n_lin_dto;
                Ggdtotip_cod = p_ggdtotip_cod;
                I_cosmedio_fijo_sn = p_i_cosmedio_fijo_sn;
                Cfivatip_cod = p_cfivatip_cod;
                Mostrar_sn = p_mostrar_sn;
                Origen_lin = p_origen_lin;
                Ggestcampa_cod = p_ggestcampa_cod;
                Gatariftip_pultcom_act = p_gatariftip_pultcom_act;
                Pj_margen = p_pj_margen;
                Origen_precio = p_origen_precio;
                Pj_margen_aut = p_pj_margen_aut;
                I_impu = p_i_impu;
                Info_contraparte = p_info_contraparte;
                Gatariftip_cod = p_gatariftip_cod;
                I_brutogrp = p_i_brutogrp;
                I_netogrp = p_i_netogrp;
                Cfivazon_cod = p_cfivazon_cod;
                N_lin_dto_temp = p_n_lin_dto_temp;
                Etiq_impr_sn = p_etiq_impr_sn;
                Sattip_cod = p_sattip_cod;
                N_contrato = p_n_contrato;
                N_sec_cont = p_n_sec_cont;
                // Last assignment. When a property is added, its parameter, its assignment here
                // and its Deconstruct output must all be added at the same position, so that new
                // LineaPedidoVenta(a, b, c, ...) and var (a, b, c, ...) = linea stay symmetric.
                Sat_prped_sn = p_sat_prped_sn;
            }

            /// <summary>
            /// Lets a caller unpack an instance positionally, as in var (a, b, c, ...) = linea. C#
            /// binds that syntax only when the tuple has exactly as many elements as there are out
            /// parameters, here 68, so a caller can use discards (_) for values it ignores but
            /// cannot leave positions out. Adding or removing an output breaks every such call site
            /// at compile time.
            /// </summary>
            public void Deconstruct
            (
                out string p_ggpedtip_cod,
                out int p_n_pedido,
                out int p_n_lin,
                out string? p_empgrupo_opc,
                out string? p_emp_opc,
                out string? p_gaart_cod,
                out string? p_descrip,
                out string? p_gaalmnom_cod,
                out decimal p_c_uni1,
                out decimal p_c_uni2,
                out decimal p_pr_precio,
                out decimal p_i_brutoemp,
                out decimal p_i_netoext,
                out decimal p_i_netoemp,
                out string? p_cfcta_cod,
                out string? p_hist_sn,
                out string? p_ggplazotip_cod,
                out decimal? p_c_resfirm1,
                out decimal? p_c_resfirm2,
                out DateTime? p_f_entrprev,
                out DateTime? p_f_entrconf,
                out decimal p_i_costmedio,
                out string? p_lanzam_prior,
                out string? p_tip_vc_opc,
                out string? p_ggofetip_cod,
                out int? p_ggofelin_n_ofe,
                out int? p_ggofelin_n_lin,
                out decimal? p_i_comi,
                out decimal? p_i_portes,
                out decimal? p_i_financ,
                out decimal? p_i_dtorecgrl,
                out decimal? p_c_serv1,
                out decimal? p_c_serv2,
                out string? p_obser,
                out string? p_devol_val_vcm,
                out decimal? p_c_anul1,
                out decimal? p_c_anul2,
                out string? p_ggaval_cod,
                out int? p_n_prefactura,
                out decimal? p_c_unipr,
                out string? p_gaunitip_uni1,
                out string? p_gaunitip_uni2,
                out string? p_gaunitip_exped,
                out string? p_gaunitip_presen,
                out string? p_gaunitip_pr,
                out int? p_n_lin_dto,
                out string? p_ggdtotip_cod,
                out string? p_i_cosmedio_fijo_sn,
                out string? p_cfivatip_cod,
                out string? p_mostrar_sn,
                out string? p_origen_lin,
                out string? p_ggestcampa_cod,
                out string? p_gatariftip_pultcom_act,
                out decimal? p_pj_margen,
                out string? p_origen_precio,
                out decimal? p_pj_margen_aut,
                out decimal? p_i_impu,
                out string? p_info_contraparte,
                out string? p_gatariftip_cod,
                out decimal? p_i_brutogrp,
                out decimal? p_i_netogrp,
                out string? p_cfivazon_cod,
                out int? p_n_lin_dto_temp,
                out string? p_etiq_impr_sn,
                out string? p_sattip_cod,
                out int? p_n_contrato,
                out int? p_n_sec_cont,
                out string? p_sat_prped_sn
            )
            {
                // Outputs follow the constructor's parameter order. For any instance built with
                // the positional constructor, deconstructing it returns the same 68 values in the
                // same positions. The outputs from p_empgrupo_opc to p_ggplazotip_cod are typed
                // string?, matching their properties, so callers see them as possibly null.
                p_ggpedtip_cod = Ggpedtip_cod;
                p_n_pedido = N_pedido;
                p_n_lin = N_lin;
                p_empgrupo_opc = Empgrupo_opc;
                p_emp_opc = Emp_opc;
                p_gaart_cod = Gaart_cod;
                p_descrip = Descrip;
                p_gaalmnom_cod = Gaalmnom_cod;
                p_c_uni1 = C_uni1;
                p_c_uni2 = C_uni2;
                p_pr_precio = Pr_precio;
                p_i_brutoemp = I_brutoemp;
                p_i_netoext = I_netoext;
                p_i_netoemp = I_netoemp;
                p_cfcta_cod = Cfcta_cod;
                p_hist_sn = Hist_sn;
                p_ggplazotip_cod = Ggplazotip_cod;
                p_c_resfirm1 = C_resfirm1;
                p_c_resfirm2 = C_resfirm2;
                p_f_entrprev = F_entrprev;
                p_f_entrconf = F_entrconf;
                p_i_costmedio = I_costmedio;
                p_lanzam_prior = Lanzam_prior;
                p_tip_vc_opc = Tip_vc_opc;
                p_ggofetip_cod = Ggofetip_cod;
                p_ggofelin_n_ofe = Ggofelin_n_ofe;
                p_ggofelin_n_lin = Ggofelin_n_lin;
                p_i_comi = I_comi;
                p_i_portes = I_portes;
                p_i_financ = I_financ;
                p_i_dtorecgrl = I_dtorecgrl;
                p_c_serv1 = C_serv1;
                p_c_serv2 = C_serv2;
                p_obser = Obser;
                p_devol_val_vcm = Devol_val_vcm;
                p_c_anul1 = C_anul1;
                p_c_anul2 = C_anul2;
                p_ggaval_cod = Ggaval_cod;
                p_n_prefactura = N_prefactura;
                p_c_unipr = C_unipr;
                p_gaunitip_uni1 = Gaunitip_uni1;
                p_gaunitip_uni2 = Gaunitip_uni2;
                p_gaunitip_exped = Gaunitip_exped;
                p_gaunitip_presen = Gaunitip_presen;
                p_gaunitip_pr = Gaunitip_pr;
                p_n_lin_dto = N_lin_dto;
                p_ggdtotip_cod = Ggdtotip_cod;
                p_i_cosmedio_fijo_sn = I_cosmedio_fijo_sn;
                p_cfivatip_cod = Cfivatip_cod;
                p_mostrar_sn = Mostrar_sn;
                p_origen_lin = Origen_lin;
                p_ggestcampa_cod = Ggestcampa_cod;
                p_gatariftip_pultcom_act = Gatariftip_pultcom_act;
                p_pj_margen = Pj_margen;
                p_origen_precio = Origen_precio;
                p_pj_margen_aut = Pj_margen_aut;
                p_i_impu = I_impu;
                p_info_contraparte = Info_contraparte;
                p_gatariftip_cod = Gatariftip_cod;
                p_i_brutogrp = I_brutogrp;
                p_i_netogrp = I_netogrp;
                p_cfivazon_cod = Cfivazon_cod;
                p_n_lin_dto_temp = N_lin_dto_temp;
                p_etiq_impr_sn = Etiq_impr_sn;
                p_sattip_cod = Sattip_cod;
                p_n_contrato = N_contrato;
                p_n_sec_cont = N_sec_cont;
                // Only copies values out and leaves the instance unchanged. Since every property
                // is init-only and the type is a class, so the with expression does not apply, a
                // caller that needs different values must construct a new instance.
                p_sat_prped_sn = Sat_prped_sn;            
            }
            #pragma warning restore
            #endregion
        }
        #endregion

        /// <summary>
        /// Returns a single LineaPedidoVenta per call rather than a collection, and the return type
        /// is not marked nullable, so callers written against this contract expect an instance
        /// back. The last three arguments have the same names as Ggpedtip_cod, N_pedido and N_lin
        /// on the returned object. The first two parameters end in _cod, while the class holds
        /// properties ending in _opc.
        /// </summary>
        LineaPedidoVenta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin);
    }
}
