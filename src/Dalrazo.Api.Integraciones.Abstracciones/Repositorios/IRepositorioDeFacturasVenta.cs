/*
 * Defines read access to sales invoices and their lines, and every method is scoped by a group
 * code and a company code. Within that scope an invoice is identified by its type code and number.
 * A line also needs the delivery note type, delivery note number and line number. The list methods
 * take a Condicion filter and an Ordenacion from Dalrazo.Filtros, plus a page and a page size.
 * Results come back as the two records nested in the interface.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

public interface IRepositorioDeFacturasVenta
{   
    /// <summary>
    /// Takes the same four key values as Dame and reports only whether that invoice is present.
    /// </summary>
    bool Existe(string p_empgrupo_cod, string p_emp_cod,
                string p_factutipo_cod, int p_n_factura);
    FacturaVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, 
                      int p_n_factura);
    /// <summary>
    /// Lists invoices for a whole group and company, across all types; filtering, order and paging
    /// go in as Condicion, Ordenacion, page and element count.
    /// </summary>
    IEnumerable<FacturaVenta> DameLista(
        string p_empgrupo_cod, 
        string p_emp_cod,
        Condicion p_condicion,
        Ordenacion p_orden,
        int p_pagina,
        int p_elementos);

    // Lineas de facturas
    LineaFacturaVenta DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod,
        int p_n_factura, string p_ggalbtip_cod, int p_n_albaran, int p_n_lin);
    /// <summary>
    /// Lists the lines of one invoice, keyed as in Dame, and takes the same filter, order and
    /// paging parameters as DameLista.
    /// </summary>
    IEnumerable<LineaFacturaVenta> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod,
        int p_n_factura, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Holds the invoice fields without the group and company codes, so that key context stays with
    /// the caller; nullable value fields such as Cfatocab_refer or F_sii may be absent.
    /// </summary>
    public record FacturaVenta(
        string Factutipo_cod,
        int N_factura,
        string N_fachasta,
        DateTime F_factura,
        string Cfivaclase_cod,
        decimal I_monemp,
        string Monedas_cod,
        decimal I_monext,
        string S_factura,
        string Cfejerc_cod,
        string Cfatodiari_cod,
        int? Cfatocab_refer,
        int? Cfatolin_linea,
        string Cfcta_cod,
        string Rsocial_cod,
        string Fpago_cod,
        int? Ggclipr_cod,
        int? Ggclipr_cen,
        int? Gvagente_cod,
        decimal I_pdtmonemp,
        decimal I_pdtmonext,
        string Impreso_sn,
        string Histor_sn,
        string Rsoccondi_cod,
        string Obser,
        string Rsocdir_fac,
        string Ggestcampa_cod,
        string Ggfacagrup_cod,
        string Contabilizada,
        decimal? I_pdtmongrp,
        decimal? I_mongrp,
        DateTime? F_aut_conta,
        DateTime? F_sii,
        int? Ejercicio_sii,
        string Periodo_sii
    );

    /// <summary>
    /// Holds one line together with its delivery note key (Ggalbtip_cod, N_albaran, N_lin); here
    /// Facturas_factutipo and N_factura are nullable.
    /// </summary>
    public record LineaFacturaVenta(
        string Ggalbtip_cod,
        int N_albaran,
        string N_lin,
        int Ggclipr_cod,
        int Ggclipr_fac,
        string? Rsocial_condi,
        string? Rsocial_direnv,
        string? Rsocdirenv_cod,
        string? Cif_fob,
        DateTime F_albaran,
        decimal? I_linext,
        decimal? I_albext,
        string Monedas_cod,
        decimal? I_paridad,
        string? Parifija_sn,
        string? Facturas_cfivalibro,
        string? Facturas_factutipo,
        int? N_factura,
        string? Hist_sn,
        string Gaart_cod,
        string Gaalmnom_cod,
        string Descrip,
        decimal C_uni1,
        string Gaunitip_uni1,
        decimal C_uni2,
        string Gaunitip_uni2,
        decimal? C_unipr,
        string Gaunitip_pr,
        decimal Pr_precio,
        decimal I_brutoemp,
        decimal I_netoext,
        decimal I_netoemp,
        decimal I_cosmedio,
        string I_cosmedio_fijo_sn,
        string Devol_val_vcm,
        decimal I_comi,
        decimal I_portes,
        decimal I_financ,
        decimal I_dtorecgrl,
        string? Ggestcampa_cod,
        string? Ggpedtip_cod,
        int? N_pedido,
        int? N_lin_ped
    );
}
