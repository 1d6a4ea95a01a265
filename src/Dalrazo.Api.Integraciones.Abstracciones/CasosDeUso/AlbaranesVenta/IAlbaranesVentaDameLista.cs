/*
 * Declares a query contract and the row type it returns. Ejecuta takes two string codes, a
 * Condicion, an Ordenacion and two optional counts, and returns an array of AlbaranVenta.
 * AlbaranVenta is a flat carrier of 78 init-only properties. Values go in through the positional
 * constructor, or through the obsolete parameterless constructor plus an object initializer, and
 * come out through property reads or Deconstruct. The properties, constructor parameters and
 * Deconstruct out parameters all share one order, and the class only copies values without
 * checking or computing anything.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.AlbaranesVenta;
/// <summary>
/// Only the signature is fixed here, so how filters, ordering and paging are applied is left to
/// each implementation; callers depend on nothing beyond the parameter types and the array result.
/// </summary>
public interface IAlbaranesVentaDameLista
{
    /// <summary>
    /// The two codes, the filter and the order are non-nullable under the annotations, while page
    /// and element count are int? so a caller can pass null for either; what null means is up to
    /// the implementer. The result is declared as a non-null array of AlbaranVenta.
    /// </summary>
    AlbaranVenta[] Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);
    /// <summary>
    /// Nested inside the interface, so outside code names it IAlbaranesVentaDameLista.AlbaranVenta.
    /// It is a plain class, not a record, so the with expression is unavailable and there is no
    /// value equality. Changing one field means building a new instance through the constructor.
    /// </summary>
    public class AlbaranVenta {
        /// <summary>
        /// This is the only property typed as a non-nullable string. The constructor stores
        /// whatever it receives without a null check, so the non-null promise rests only on
        /// compiler annotations at the call sites.
        /// </summary>
        public string Ggalbtip_cod { get; init; }
        /// <summary>
        /// N_albaran, Ggclipr_cod, F_albaran and Ggclipr_fac are non-nullable value types. Under
        /// the parameterless constructor they keep their defaults, 0 or default(DateTime), if an
        /// initializer does not set them.
        /// </summary>
        public int N_albaran { get; init; }
        /// <summary>
        /// A string? marks a reference annotation only; null is a legal value here and is copied
        /// through unchanged by both the constructor and Deconstruct.
        /// </summary>
        public string? Empgrupo_opc { get; init; }
        public string? Emp_opc { get; init; }
        public string? Tip_vc_opc { get; init; }
        public int Ggclipr_cod { get; init; }
        public int? Central_cod { get; init; }
        public DateTime F_albaran { get; init; }
        public string? Atte { get; init; }
        public string? Su_ref_alb { get; init; }
        public string? Rsocial_opc { get; init; }
        public string? Rsocdirfac_cod { get; init; }
        public string? Rsocial_condi { get; init; }
        public string? Rsocdirenv_cod { get; init; }
        public string? Rsoccondi_cod { get; init; }
        public string? Rsocdomic_cod { get; init; }
        public string? Rsocvacnom_cod { get; init; }
        public string? Cif_fob { get; init; }
        public string? Val_sn { get; init; }
        public string? Impr_sn { get; init; }
        public string? Portpag_sn { get; init; }
        /// <summary>
        /// C_bultos and Spficint_id_envio are long? rather than int?, so values above int.MaxValue
        /// fit here; converting them to int elsewhere must handle that range.
        /// </summary>
        public long? C_bultos { get; init; }
        /// <summary>
        /// The decimal? amounts keep exact base-ten values, so, for example, 0.1 + 0.2 stays 0.3
        /// with no binary rounding. Converting to double would lose that.
        /// </summary>
        public decimal? C_peso { get; init; }
        public decimal? C_volumen { get; init; }
        public string? Gatariftip_cod { get; init; }
        public decimal? I_linext { get; init; }
        public decimal? I_albext { get; init; }
        public string? Monedas_cod { get; init; }
        public string? Parifija_sn { get; init; }
        public decimal? I_paridad { get; init; }
        public string? Ggestado_cod { get; init; }
        public string? Ggvehiculo_cod { get; init; }
        public string? Ggmenvio_cod { get; init; }
        public int? Gvfacnivel_cod { get; init; }
        public string? Cfatolin_cfejerc { get; init; }
        public string? Cfatolin_cfatodiari { get; init; }
        public int? Cfatolin_refer { get; init; }
        public int? Cfatolin_linea { get; init; }
        public string? Facturas_cfivalibro { get; init; }
        public string? Facturas_factutipo { get; init; }
        public int? N_factura { get; init; }
        public string? Ggestcampa_cod { get; init; }
        public string? Albgtos_sn { get; init; }
        public int? N_exped { get; init; }
        public string? Hist_sn { get; init; }
        /// <summary>
        /// F_creacion, F_modificacion, F_valor and F_impr are DateTime?, unlike F_albaran. A
        /// missing value shows up as null, not as default(DateTime).
        /// </summary>
        public DateTime? F_creacion { get; init; }
        public DateTime? F_modificacion { get; init; }
        public int? Gvagente_cod { get; init; }
        public string? Ggaval_cod { get; init; }
        public DateTime? F_valor { get; init; }
        public int Ggclipr_fac { get; init; }
        public int? Ggbloqsit_n_sec { get; init; }
        public string? Gaalmnom_trasp { get; init; }
        public string? Rsocial_direnv { get; init; }
        public string? Ggclipr_bloqueo { get; init; }
        public decimal? I_portes { get; init; }
        public string? I_portes_fijo { get; init; }
        public string? Ggfacagrup_cod { get; init; }
        public DateTime? F_impr { get; init; }
        public string? Rsocial_trans { get; init; }
        public string? Rsocdir_trans { get; init; }
        public string? Ggmodtr_cod { get; init; }
        public string? Cfivalibro_cod { get; init; }
        public string? Cfivaclase_cod { get; init; }
        public int? N_in_cmr { get; init; }
        public string? Parifija_sn_alb { get; init; }
        public decimal? I_paridad_alb { get; init; }
        public int? N_cert { get; init; }
        public string? Enviado_sn { get; init; }
        public string? Origen_portpag { get; init; }
        public string? Ggestcampa_mkt { get; init; }
        /// <summary>
        /// Audsid is decimal? while the other identifiers are int? or long?, so code reading it as
        /// an integer must convert it explicitly.
        /// </summary>
        public decimal? Audsid { get; init; }
        public string? Tipo_doc { get; init; }
        public long? Spficint_id_envio { get; init; }
        public string? Spficint_origen { get; init; }
        public string? Spficint_tipo_doc { get; init; }
        public string? Cfivazon_def { get; init; }
        public string? Consumido_sn { get; init; }

        /// <summary>
        /// The Obsolete attribute has no error flag, so calling this constructor only produces a
        /// compiler warning. Code such as new AlbaranVenta { N_albaran = 5 } still builds and can
        /// set any init property.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public AlbaranVenta() {
            // The null! only silences the nullable warning; the property really is null until an
            // initializer assigns it. With new AlbaranVenta { N_albaran = 5 }, Ggalbtip_cod stays
            // null, Ggclipr_cod stays 0 and F_albaran stays default(DateTime).
            Ggalbtip_cod = null!;
        }

        /// <summary>
        /// The positional order matches the property declarations and the Deconstruct out
        /// parameters one to one. Adding, removing or moving a property means making the same edit
        /// in all three places. Many neighbouring parameters share the type string?, so two swapped
        /// arguments still compile and silently land in the wrong properties; named arguments at
        /// call sites avoid that.
        /// </summary>
        public AlbaranVenta(
            string p_ggalbtip_cod,
            int p_n_albaran,
            string? p_empgrupo_opc,
            string? p_emp_opc,
            string? p_tip_vc_opc,
            int p_ggclipr_cod,
            int? p_central_cod,
            DateTime p_f_albaran,
            string? p_atte,
            string? p_su_ref_alb,
            string? p_rsocial_opc,
            string? p_rsocdirfac_cod,
            string? p_rsocial_condi,
            string? p_rsocdirenv_cod,
            string? p_rsoccondi_cod,
            string? p_rsocdomic_cod,
            string? p_rsocvacnom_cod,
            string? p_cif_fob,
            string? p_val_sn,
            string? p_impr_sn,
            string? p_portpag_sn,
            long? p_c_bultos,
            decimal? p_c_peso,
            decimal? p_c_volumen,
            string? p_gatariftip_cod,
            decimal? p_i_linext,
            decimal? p_i_albext,
            string? p_monedas_cod,
            string? p_parifija_sn,
            decimal? p_i_paridad,
            string? p_ggestado_cod,
            string? p_ggvehiculo_cod,
            string? p_ggmenvio_cod,
            int? p_gvfacnivel_cod,
            string? p_cfatolin_cfejerc,
            string? p_cfatolin_cfatodiari,
            int? p_cfatolin_refer,
            int? p_cfatolin_linea,
            string? p_facturas_cfivalibro,
            string? p_facturas_factutipo,
            int? p_n_factura,
            string? p_ggestcampa_cod,
            string? p_albgtos_sn,
            int? p_n_exped,
            string? p_hist_sn,
            DateTime? p_f_creacion,
            DateTime? p_f_modificacion,
            int? p_gvagente_cod,
            string? p_ggaval_cod,
            DateTime? p_f_valor,
            int p_ggclipr_fac,
            int? p_ggbloqsit_n_sec,
            string? p_gaalmnom_trasp,
            string? p_rsocial_direnv,
            string? p_ggclipr_bloqueo,
            decimal? p_i_portes,
            string? p_i_portes_fijo,
            string? p_ggfacagrup_cod,
            DateTime? p_f_impr,
            string? p_rsocial_trans,
            string? p_rsocdir_trans,
            string? p_ggmodtr_cod,
            string? p_cfivalibro_cod,
            string? p_cfivaclase_cod,
            int? p_n_in_cmr,
            string? p_parifija_sn_alb,
            decimal? p_i_paridad_alb,
            int? p_n_cert,
            string? p_enviado_sn,
            string? p_origen_portpag,
            string? p_ggestcampa_mkt,
            decimal? p_audsid,
            string? p_tipo_doc,
            long? p_spficint_id_envio,
            string? p_spficint_origen,
            string? p_spficint_tipo_doc,
            string? p_cfivazon_def,
            string? p_consumido_sn) {
            // Each assignment stores the argument as given, with no trimming, range checks or
            // defaulting. Strings and the other values are held exactly as the caller passed them.
            Ggalbtip_cod = p_ggalbtip_cod;
            N_albaran = p_n_albaran;
            Empgrupo_opc = p_empgrupo_opc;
            Emp_opc = p_emp_opc;
            Tip_vc_opc = p_tip_vc_opc;
            Ggclipr_cod = p_ggclipr_cod;
            Central_cod = p_central_cod;
            F_albaran = p_f_albaran;
            Atte = p_atte;
            Su_ref_alb = p_su_ref_alb;
            Rsocial_opc = p_rsocial_opc;
            Rsocdirfac_cod = p_rsocdirfac_cod;
            Rsocial_condi = p_rsocial_condi;
            Rsocdirenv_cod = p_rsocdirenv_cod;
            Rsoccondi_cod = p_rsoccondi_cod;
            Rsocdomic_cod = p_rsocdomic_cod;
            Rsocvacnom_cod = p_rsocvacnom_cod;
            Cif_fob = p_cif_fob;
            Val_sn = p_val_sn;
            Impr_sn = p_impr_sn;
            Portpag_sn = p_portpag_sn;
            C_bultos = p_c_bultos;
            C_peso = p_c_peso;
            C_volumen = p_c_volumen;
            Gatariftip_cod = p_gatariftip_cod;
            // I_linext and I_albext are stored independently, and nothing in this class derives
            // one from the other or keeps them consistent.
            I_linext = p_i_linext;
            I_albext = p_i_albext;
            Monedas_cod = p_monedas_cod;
            // Parifija_sn and I_paridad are stored separately from Parifija_sn_alb and
            // I_paridad_alb further down. The constructor does not tie the pairs together.
            Parifija_sn = p_parifija_sn;
            I_paridad = p_i_paridad;
            Ggestado_cod = p_ggestado_cod;
            Ggvehiculo_cod = p_ggvehiculo_cod;
            Ggmenvio_cod = p_ggmenvio_cod;
            Gvfacnivel_cod = p_gvfacnivel_cod;
            Cfatolin_cfejerc = p_cfatolin_cfejerc;
            Cfatolin_cfatodiari = p_cfatolin_cfatodiari;
            Cfatolin_refer = p_cfatolin_refer;
            Cfatolin_linea = p_cfatolin_linea;
            Facturas_cfivalibro = p_facturas_cfivalibro;
            Facturas_factutipo = p_facturas_factutipo;
            N_factura = p_n_factura;
            Ggestcampa_cod = p_ggestcampa_cod;
            Albgtos_sn = p_albgtos_sn;
            N_exped = p_n_exped;
            Hist_sn = p_hist_sn;
            F_creacion = p_f_creacion;
            F_modificacion = p_f_modificacion;
            Gvagente_cod = p_gvagente_cod;
            Ggaval_cod = p_ggaval_cod;
            F_valor = p_f_valor;
            // Ggclipr_fac is assigned from its own parameter and is not copied from Ggclipr_cod,
            // so the two can differ.
            Ggclipr_fac = p_ggclipr_fac;
            Ggbloqsit_n_sec = p_ggbloqsit_n_sec;
            Gaalmnom_trasp = p_gaalmnom_trasp;
            Rsocial_direnv = p_rsocial_direnv;
            Ggclipr_bloqueo = p_ggclipr_bloqueo;
            I_portes = p_i_portes;
            I_portes_fijo = p_i_portes_fijo;
            Ggfacagrup_cod = p_ggfacagrup_cod;
            F_impr = p_f_impr;
            Rsocial_trans = p_rsocial_trans;
            Rsocdir_trans = p_rsocdir_trans;
            Ggmodtr_cod = p_ggmodtr_cod;
            Cfivalibro_cod = p_cfivalibro_cod;
            Cfivaclase_cod = p_cfivaclase_cod;
            N_in_cmr = p_n_in_cmr;
            Parifija_sn_alb = p_parifija_sn_alb;
            I_paridad_alb = p_i_paridad_alb;
            N_cert = p_n_cert;
            Enviado_sn = p_enviado_sn;
            Origen_portpag = p_origen_portpag;
            Ggestcampa_mkt = p_ggestcampa_mkt;
            Audsid = p_audsid;
            Tipo_doc = p_tipo_doc;
            Spficint_id_envio = p_spficint_id_envio;
            Spficint_origen = p_spficint_origen;
            Spficint_tipo_doc = p_spficint_tipo_doc;
            Cfivazon_def = p_cfivazon_def;
            // This is the last assignment, so after construction every one of the 78 properties
            // holds its matching argument, null included, and none is left at its default.
            Consumido_sn = p_consumido_sn;
        }

        /// <summary>
        /// Supports positional deconstruction such as var (tipo, numero, _, ...) = albaran. The
        /// pattern must list all 78 positions, using discards for unwanted ones, because
        /// deconstruction only binds when the count matches a Deconstruct overload exactly.
        /// </summary>
        public void Deconstruct(
            out string p_ggalbtip_cod,
            out int p_n_albaran,
            out string? p_empgrupo_opc,
            out string? p_emp_opc,
            out string? p_tip_vc_opc,
            out int p_ggclipr_cod,
            out int? p_central_cod,
            out DateTime p_f_albaran,
            out string? p_atte,
            out string? p_su_ref_alb,
            out string? p_rsocial_opc,
            out string? p_rsocdirfac_cod,
            out string? p_rsocial_condi,
            out string? p_rsocdirenv_cod,
            out string? p_rsoccondi_cod,
            out string? p_rsocdomic_cod,
            out string? p_rsocvacnom_cod,
            out string? p_cif_fob,
            out string? p_val_sn,
            out string? p_impr_sn,
            out string? p_portpag_sn,
            out long? p_c_bultos,
            out decimal? p_c_peso,
            out decimal? p_c_volumen,
            out string? p_gatariftip_cod,
            out decimal? p_i_linext,
            out decimal? p_i_albext,
            out string? p_monedas_cod,
            out string? p_parifija_sn,
            out decimal? p_i_paridad,
            out string? p_ggestado_cod,
            out string? p_ggvehiculo_cod,
            out string? p_ggmenvio_cod,
            out int? p_gvfacnivel_cod,
            out string? p_cfatolin_cfejerc,
            out string? p_cfatolin_cfatodiari,
            out int? p_cfatolin_refer,
            out int? p_cfatolin_linea,
            out string? p_facturas_cfivalibro,
            out string? p_facturas_factutipo,
            out int? p_n_factura,
            out string? p_ggestcampa_cod,
            out string? p_albgtos_sn,
            out int? p_n_exped,
            out string? p_hist_sn,
            out DateTime? p_f_creacion,
            out DateTime? p_f_modificacion,
            out int? p_gvagente_cod,
            out string? p_ggaval_cod,
            out DateTime? p_f_valor,
            out int p_ggclipr_fac,
            out int? p_ggbloqsit_n_sec,
            out string? p_gaalmnom_trasp,
            out string? p_rsocial_direnv,
            out string? p_ggclipr_bloqueo,
            out decimal? p_i_portes,
            out string? p_i_portes_fijo,
            out string? p_ggfacagrup_cod,
            out DateTime? p_f_impr,
            out string? p_rsocial_trans,
            out string? p_rsocdir_trans,
            out string? p_ggmodtr_cod,
            out string? p_cfivalibro_cod,
            out string? p_cfivaclase_cod,
            out int? p_n_in_cmr,
            out string? p_parifija_sn_alb,
            out decimal? p_i_paridad_alb,
            out int? p_n_cert,
            out string? p_enviado_sn,
            out string? p_origen_portpag,
            out string? p_ggestcampa_mkt,
            out decimal? p_audsid,
            out string? p_tipo_doc,
            out long? p_spficint_id_envio,
            out string? p_spficint_origen,
            out string? p_spficint_tipo_doc,
            out string? p_cfivazon_def,
            out string? p_consumido_sn) {
            // Reads the current property values into the out parameters in constructor order.
            // Passing those outputs straight back to the constructor rebuilds an instance with the
            // same values, though it is a different object under reference equality.
            p_ggalbtip_cod = Ggalbtip_cod;
            p_n_albaran = N_albaran;
            p_empgrupo_opc = Empgrupo_opc;
            p_emp_opc = Emp_opc;
            p_tip_vc_opc = Tip_vc_opc;
            p_ggclipr_cod = Ggclipr_cod;
            p_central_cod = Central_cod;
            p_f_albaran = F_albaran;
            p_atte = Atte;
            p_su_ref_alb = Su_ref_alb;
            p_rsocial_opc = Rsocial_opc;
            p_rsocdirfac_cod = Rsocdirfac_cod;
            p_rsocial_condi = Rsocial_condi;
            p_rsocdirenv_cod = Rsocdirenv_cod;
            p_rsoccondi_cod = Rsoccondi_cod;
            p_rsocdomic_cod = Rsocdomic_cod;
            p_rsocvacnom_cod = Rsocvacnom_cod;
            p_cif_fob = Cif_fob;
            p_val_sn = Val_sn;
            p_impr_sn = Impr_sn;
            p_portpag_sn = Portpag_sn;
            p_c_bultos = C_bultos;
            p_c_peso = C_peso;
            p_c_volumen = C_volumen;
            p_gatariftip_cod = Gatariftip_cod;
            p_i_linext = I_linext;
            p_i_albext = I_albext;
            p_monedas_cod = Monedas_cod;
            p_parifija_sn = Parifija_sn;
            p_i_paridad = I_paridad;
            p_ggestado_cod = Ggestado_cod;
            p_ggvehiculo_cod = Ggvehiculo_cod;
            p_ggmenvio_cod = Ggmenvio_cod;
            p_gvfacnivel_cod = Gvfacnivel_cod;
            p_cfatolin_cfejerc = Cfatolin_cfejerc;
            // Cfatolin_cfatodiari comes out directly after Cfatolin_cfejerc, as in the
            // constructor. Keeping the same order here is what lets the round trip line up field
            // for field.
            p_cfatolin_cfatodiari = Cfatolin_cfatodiari;
            p_cfatolin_refer = Cfatolin_refer;
            p_cfatolin_linea = Cfatolin_linea;
            p_facturas_cfivalibro = Facturas_cfivalibro;
            p_facturas_factutipo = Facturas_factutipo;
            p_n_factura = N_factura;
            p_ggestcampa_cod = Ggestcampa_cod;
            p_albgtos_sn = Albgtos_sn;
            p_n_exped = N_exped;
            p_hist_sn = Hist_sn;
            p_f_creacion = F_creacion;
            p_f_modificacion = F_modificacion;
            p_gvagente_cod = Gvagente_cod;
            p_ggaval_cod = Ggaval_cod;
            p_f_valor = F_valor;
            p_ggclipr_fac = Ggclipr_fac;
            p_ggbloqsit_n_sec = Ggbloqsit_n_sec;
            p_gaalmnom_trasp = Gaalmnom_trasp;
            p_rsocial_direnv = Rsocial_direnv;
            p_ggclipr_bloqueo = Ggclipr_bloqueo;
            p_i_portes = I_portes;
            p_i_portes_fijo = I_portes_fijo;
            p_ggfacagrup_cod = Ggfacagrup_cod;
            p_f_impr = F_impr;
            p_rsocial_trans = Rsocial_trans;
            p_rsocdir_trans = Rsocdir_trans;
            p_ggmodtr_cod = Ggmodtr_cod;
            p_cfivalibro_cod = Cfivalibro_cod;
            p_cfivaclase_cod = Cfivaclase_cod;
            p_n_in_cmr = N_in_cmr;
            p_parifija_sn_alb = Parifija_sn_alb;
            p_i_paridad_alb = I_paridad_alb;
            p_n_cert = N_cert;
            p_enviado_sn = Enviado_sn;
            p_origen_portpag = Origen_portpag;
            p_ggestcampa_mkt = Ggestcampa_mkt;
            p_audsid = Audsid;
            p_tipo_doc = Tipo_doc;
            p_spficint_id_envio = Spficint_id_envio;
            p_spficint_origen = Spficint_origen;
            p_spficint_tipo_doc = Spficint_tipo_doc;
            p_cfivazon_def = Cfivazon_def;
            // This is the last out parameter, so every out value has been assigned before return,
            // which the compiler requires for each out parameter.
            p_consumido_sn = Consumido_sn;
        }
    }
}
