/*
 * Declares a lookup contract that takes four key values and returns a single FacturaVenta record,
 * and it declares that record type. The record can be filled only while it is being built: through
 * the 35-argument constructor, or through the obsolete parameterless constructor plus an object
 * initializer, because every property is init-only. Deconstruct returns the same 35 values in the
 * constructor's order, so a record can be built from a list of positional values and split back
 * into one. The interface holds no state, and the lookup's behavior belongs entirely to the class
 * that implements Ejecuta.
 */
using System;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.FacturasVenta;

/// <summary>
/// Callers refer to the nested result type as IFacturasVentaDameFicha.FacturaVenta. It is a
/// separate type from the FacturaVenta nested in IFacturasVentaDameLista, even though both have the
/// same members.
/// </summary>
public interface IFacturasVentaDameFicha
{
    /// <summary>
    /// Returns one record, not a collection. The record has properties matching p_factutipo_cod and
    /// p_n_factura but none for p_empgrupo_cod or p_emp_cod, so a caller that needs those two
    /// values later must keep them itself.
    /// </summary>
    IFacturasVentaDameFicha.FacturaVenta Ejecuta(string p_empgrupo_cod,
                                                 string p_emp_cod,
                                                 string p_factutipo_cod,
                                                 int p_n_factura);

    public class FacturaVenta
    {
        /// <summary>
        /// The Obsolete attribute has no error flag, so calling this constructor only produces a
        /// compiler warning. Every property keeps its default: strings and nullable members are
        /// null, numbers are 0, and F_factura is DateTime.MinValue. An object initializer on the
        /// same expression is the only remaining chance to set them.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public FacturaVenta()
        {

        }

        /// <summary>
        /// Copies each argument into the property of the same name with no checks, so nulls and any
        /// numeric values are stored as given. Deconstruct mirrors this parameter order, so
        /// inserting or reordering a parameter requires the same change there and at every
        /// positional call site.
        /// </summary>
        public FacturaVenta(string p_factutipo_cod,
                            int p_n_factura,
                            string p_n_fachasta,
                            DateTime p_f_factura,
                            string p_cfivaclase_cod,
                            decimal p_i_monemp,
                            string p_monedas_cod,
                            decimal p_i_monext,
                            string p_s_factura,
                            string p_cfejerc_cod,
                            string p_cfatodiari_cod,
                            int? p_cfatocab_refer,
                            int? p_cfatolin_linea,
                            string p_cfcta_cod,
                            string p_rsocial_cod,
                            string p_fpago_cod,
                            int? p_ggclipr_cod,
                            int? p_ggclipr_cen,
                            int? p_gvagente_cod,
                            decimal p_i_pdtmonemp,
                            decimal p_i_pdtmonext,
                            string p_impreso_sn,
                            string p_histor_sn,
                            string p_rsoccondi_cod,
                            string p_obser,
                            string p_rsocdir_fac,
                            string p_ggestcampa_cod,
                            string p_ggfacagrup_cod,
                            string p_contabilizada,
                            decimal? p_i_pdtmongrp,
                            decimal? p_i_mongrp,
                            System.DateTime? p_f_aut_conta,
                            System.DateTime? p_f_sii,
                            int? p_ejercicio_sii,
                            string p_periodo_sii)
        {
            Factutipo_cod = p_factutipo_cod;
            N_factura = p_n_factura;
            N_fachasta = p_n_fachasta;
            F_factura = p_f_factura;
            Cfivaclase_cod = p_cfivaclase_cod;
            I_monemp = p_i_monemp;
            Monedas_cod = p_monedas_cod;
            I_monext = p_i_monext;
            S_factura = p_s_factura;
            Cfejerc_cod = p_cfejerc_cod;
            Cfatodiari_cod = p_cfatodiari_cod;
            Cfatocab_refer = p_cfatocab_refer;
            Cfatolin_linea = p_cfatolin_linea;
            Cfcta_cod = p_cfcta_cod;
            Rsocial_cod = p_rsocial_cod;
            Fpago_cod = p_fpago_cod;
            Ggclipr_cod = p_ggclipr_cod;
            Ggclipr_cen = p_ggclipr_cen;
            Gvagente_cod = p_gvagente_cod;
            I_pdtmonemp = p_i_pdtmonemp;
            I_pdtmonext = p_i_pdtmonext;
            Impreso_sn = p_impreso_sn;
            Histor_sn = p_histor_sn;
            Rsoccondi_cod = p_rsoccondi_cod;
            Obser = p_obser;
            Rsocdir_fac = p_rsocdir_fac;
            Ggestcampa_cod = p_ggestcampa_cod;
            Ggfacagrup_cod = p_ggfacagrup_cod;
            Contabilizada = p_contabilizada;
            I_pdtmongrp = p_i_pdtmongrp;
            I_mongrp = p_i_mongrp;
            F_aut_conta = p_f_aut_conta;
            F_sii = p_f_sii;
            Ejercicio_sii = p_ejercicio_sii;
            Periodo_sii = p_periodo_sii;
        }

        /// <summary>
        /// Supports var (tipo, numero, ...) = ficha with exactly 35 positions in the constructor's
        /// order, using _ for values that are not needed. The out types match the property types,
        /// so a record built with the constructor and then deconstructed gives back each value in
        /// its original position.
        /// </summary>
        public void Deconstruct(out string p_factutipo_cod,
                                out int p_n_factura,
                                out string p_n_fachasta,
                                out DateTime p_f_factura,
                                out string p_cfivaclase_cod,
                                out decimal p_i_monemp,
                                out string p_monedas_cod,
                                out decimal p_i_monext,
                                out string p_s_factura,
                                out string p_cfejerc_cod,
                                out string p_cfatodiari_cod,
                                out int? p_cfatocab_refer,
                                out int? p_cfatolin_linea,
                                out string p_cfcta_cod,
                                out string p_rsocial_cod,
                                out string p_fpago_cod,
                                out int? p_ggclipr_cod,
                                out int? p_ggclipr_cen,
                                out int? p_gvagente_cod,
                                out decimal p_i_pdtmonemp,
                                out decimal p_i_pdtmonext,
                                out string p_impreso_sn,
                                out string p_histor_sn,
                                out string p_rsoccondi_cod,
                                out string p_obser,
                                out string p_rsocdir_fac,
                                out string p_ggestcampa_cod,
                                out string p_ggfacagrup_cod,
                                out string p_contabilizada,
                                out decimal? p_i_pdtmongrp,
                                out decimal? p_i_mongrp,
                                out DateTime? p_f_aut_conta,
                                out DateTime? p_f_sii,
                                out int? p_ejercicio_sii,
                                out string p_periodo_sii)
        {
            p_factutipo_cod = Factutipo_cod;
            p_n_factura = N_factura;
            p_n_fachasta = N_fachasta;
            p_f_factura = F_factura;
            p_cfivaclase_cod = Cfivaclase_cod;
            p_i_monemp = I_monemp;
            p_monedas_cod = Monedas_cod;
            p_i_monext = I_monext;
            p_s_factura = S_factura;
            p_cfejerc_cod = Cfejerc_cod;
            p_cfatodiari_cod = Cfatodiari_cod;
            p_cfatocab_refer = Cfatocab_refer;
            p_cfatolin_linea = Cfatolin_linea;
            p_cfcta_cod = Cfcta_cod;
            p_rsocial_cod = Rsocial_cod;
            p_fpago_cod = Fpago_cod;
            p_ggclipr_cod = Ggclipr_cod;
            p_ggclipr_cen = Ggclipr_cen;
            p_gvagente_cod = Gvagente_cod;
            p_i_pdtmonemp = I_pdtmonemp;
            p_i_pdtmonext = I_pdtmonext;
            p_impreso_sn = Impreso_sn;
            p_histor_sn = Histor_sn;
            p_rsoccondi_cod = Rsoccondi_cod;
            p_obser = Obser;
            p_rsocdir_fac = Rsocdir_fac;
            p_ggestcampa_cod = Ggestcampa_cod;
            p_ggfacagrup_cod = Ggfacagrup_cod;
            p_contabilizada = Contabilizada;
            p_i_pdtmongrp = I_pdtmongrp;
            p_i_mongrp = I_mongrp;
            p_f_aut_conta = F_aut_conta;
            p_f_sii = F_sii;
            p_ejercicio_sii = Ejercicio_sii;
            p_periodo_sii = Periodo_sii;
        }

        /// <summary>
        /// Every property uses init, so ordinary code cannot reassign it after construction or the
        /// object initializer; to change a value, build a new record.
        /// </summary>
        public string Factutipo_cod { get; init; }

        public int N_factura { get; init; }

        /// <summary>
        /// N_fachasta is a string, while N_factura above it is an int.
        /// </summary>
        public string N_fachasta { get; init; }

        /// <summary>
        /// F_factura is a non-nullable DateTime and always holds a value, unlike F_aut_conta and
        /// F_sii near the end, which can be null.
        /// </summary>
        public DateTime F_factura { get; init; }

        public string Cfivaclase_cod { get; init; }

        public decimal I_monemp { get; init; }

        public string Monedas_cod { get; init; }

        public decimal I_monext { get; init; }

        public string S_factura { get; init; }

        public string Cfejerc_cod { get; init; }

        public string Cfatodiari_cod { get; init; }

        /// <summary>
        /// Members declared int? or decimal? can hold null, while plain int and decimal members
        /// read 0 when nothing was assigned.
        /// </summary>
        public int? Cfatocab_refer { get; init; }

        public int? Cfatolin_linea { get; init; }

        public string Cfcta_cod { get; init; }

        public string Rsocial_cod { get; init; }

        public string Fpago_cod { get; init; }

        public int? Ggclipr_cod { get; init; }

        public int? Ggclipr_cen { get; init; }

        public int? Gvagente_cod { get; init; }

        public decimal I_pdtmonemp { get; init; }

        public decimal I_pdtmonext { get; init; }

        public string Impreso_sn { get; init; }

        public string Histor_sn { get; init; }

        public string Rsoccondi_cod { get; init; }

        public string Obser { get; init; }

        public string Rsocdir_fac { get; init; }

        public string Ggestcampa_cod { get; init; }

        public string Ggfacagrup_cod { get; init; }

        public string Contabilizada { get; init; }

        /// <summary>
        /// I_pdtmongrp and I_mongrp are nullable, unlike the I_monemp, I_monext, I_pdtmonemp and
        /// I_pdtmonext amounts above.
        /// </summary>
        public decimal? I_pdtmongrp { get; init; }

        public decimal? I_mongrp { get; init; }

        public DateTime? F_aut_conta { get; init; }

        public DateTime? F_sii { get; init; }

        public int? Ejercicio_sii { get; init; }

        public string Periodo_sii { get; init; }
    }
}
