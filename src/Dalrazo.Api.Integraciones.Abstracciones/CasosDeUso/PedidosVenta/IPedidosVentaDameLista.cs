/*
 * Declares a use-case contract that returns an array of PedidoVenta records for a given group code
 * and company code, with an optional Condicion filter, an optional Ordenacion and optional paging
 * values. PedidoVenta is a nested, immutable record whose values are all set through its
 * positional constructor. Each named property is initialized from the matching constructor
 * parameter. The contract holds no shared state and needs no particular call order; all behaviour
 * sits in whatever class implements Ejecuta.
 */
using System;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta
{
    /// <summary>
    /// Declares only the signature and the nested result type, so callers depend on this interface
    /// and not on any data-access code behind it.
    /// </summary>
    public interface IPedidosVentaDameLista
    {
        /// <summary>
        /// Positional record: value equality and ToString cover all public properties. Because the
        /// parameter names differ from the property names below, the compiler also generates public
        /// init properties named exactly after each parameter, such as p_ggpedtip_cod, and
        /// Deconstruct uses those. Both sets start out equal, but a with-expression that sets only
        /// one of them lets them diverge.
        /// </summary>
        public record PedidoVenta(
            string p_ggpedtip_cod,
            int p_n_pedido,
            string p_empgrupo_opc,
            string p_tip_vcap_opc,
            int p_ggclipr_cod,
            int? p_central_cod,
            DateTime p_f_ped,
            string p_atte,
            string p_su_ref_ped,
            string p_rsocial_opc,
            string p_rsocdir_fac,
            string p_rsocial_condi,
            string p_rsocdir_env,
            string p_rsoccondi_cod,
            string p_rsocdomic_cod,
            string p_rsocvacnom_cod,
            string p_cif_fob,
            string p_impr_sn,
            string p_portpag_sn,
            string p_gatariftip_cod,
            decimal p_i_linext,
            decimal p_i_pedext,
            string p_monedas_cod,
            string p_parifija_sn,
            decimal p_i_paridad,
            string p_ggestado_cod,
            string p_ggmenvio_cod,
            int? p_gvfacnivel_cod,
            string p_ggestcampa_cod,
            string p_hist_sn,
            DateTime? p_f_facautini,
            DateTime? p_f_facautfin,
            int? p_c_mesesper,
            DateTime? p_ggaval_f_vencim,
            string p_ggaval_cod,
            string p_ggvehiculo_cod,
            int? p_n_exped,
            DateTime? p_f_creacion,
            DateTime? p_f_modificacion,
            int? p_gvagente_cod,
            DateTime? p_f_valor,
            int p_ggclipr_fac,
            int? p_ggbloqsit_n_sec,
            string p_rsocial_direnv,
            string p_ggpedtip_rev,
            int p_n_pedido_rev,
            int p_n_revision,
            string p_ggclipr_bloqueo,
            string p_ggfacagrup_cod,
            DateTime? p_f_impr,
            string p_rsocial_trans,
            string p_rsocdir_trans,
            string p_ggmodtr_cod,
            string p_cfivalibro_cod,
            string p_cfivaclase_cod,
            string p_gaalmnom_trasp,
            string p_enviado_sn,
            string p_origen_portpag,
            string p_movi_esrp,
            string p_ggestcampa_mkt,
            long? p_id_envio,
            string p_ggpedficint_origen,
            string p_albval_sn,
            string p_cfivazon_def,
            DateTime? p_f_planif,
            DateTime? p_f_recog,
            DateTime? p_f_planif_secun,
            DateTime? p_f_recog_secun
        )
        {
            // Calling this constructor raises a compiler warning. It passes default for every
            // parameter, so every string property is null despite its non-nullable type, each int
            // and decimal is 0, each DateTime is DateTime.MinValue, and each nullable value is
            // null. The default! form only silences nullable-reference warnings and does not
            // supply a value.
            [Obsolete("Utiliza el construtor con argumentos.")]
            public PedidoVenta() : this(default!, default, default!, default!, default, default, default, default!, default!, default!, default!, default!, default!, default!, default!, default!, default!, default!, default!, default!, default, default, default!, default!, default, default!, default!, default, default!, default!, default, default, default, default, default!, default!, default, default, default, default, default, default, default, default!, default!, default, default, default!, default!, default, default!, default!, default!, default!, default!, default!, default!, default!, default!, default!, default, default!, default!, default!, default, default, default, default) { }

        // Each property captures its primary-constructor parameter once at construction; init
        // accessors let object initializers or with-expressions replace the value afterwards
        // without touching the matching p_ property.
        public string Ggpedtip_cod { get; init; } = p_ggpedtip_cod;
            public int N_pedido { get; init; } = p_n_pedido;
            public string Empgrupo_opc { get; init; } = p_empgrupo_opc;
            public string Tip_vcap_opc { get; init; } = p_tip_vcap_opc;
            public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
            public int? Central_cod { get; init; } = p_central_cod;
            // Non-nullable DateTime, so there is no "unset" state: a record built with the
            // parameterless constructor reports DateTime.MinValue here, not null.
            public DateTime F_ped { get; init; } = p_f_ped;
            public string Atte { get; init; } = p_atte;
            public string Su_ref_ped { get; init; } = p_su_ref_ped;
            public string Rsocial_opc { get; init; } = p_rsocial_opc;
            public string Rsocdir_fac { get; init; } = p_rsocdir_fac;
            public string Rsocial_condi { get; init; } = p_rsocial_condi;
            public string Rsocdir_env { get; init; } = p_rsocdir_env;
            public string Rsoccondi_cod { get; init; } = p_rsoccondi_cod;
            public string Rsocdomic_cod { get; init; } = p_rsocdomic_cod;
            public string Rsocvacnom_cod { get; init; } = p_rsocvacnom_cod;
            public string Cif_fob { get; init; } = p_cif_fob;
            public string Impr_sn { get; init; } = p_impr_sn;
            public string Portpag_sn { get; init; } = p_portpag_sn;
            public string Gatariftip_cod { get; init; } = p_gatariftip_cod;
            // Decimal amounts default to 0m under the parameterless constructor, which cannot be
            // told apart from a real zero.
            public decimal I_linext { get; init; } = p_i_linext;
            public decimal I_pedext { get; init; } = p_i_pedext;
            public string Monedas_cod { get; init; } = p_monedas_cod;
            public string Parifija_sn { get; init; } = p_parifija_sn;
            public decimal I_paridad { get; init; } = p_i_paridad;
            public string Ggestado_cod { get; init; } = p_ggestado_cod;
            public string Ggmenvio_cod { get; init; } = p_ggmenvio_cod;
            public int? Gvfacnivel_cod { get; init; } = p_gvfacnivel_cod;
            public string Ggestcampa_cod { get; init; } = p_ggestcampa_cod;
            public string Hist_sn { get; init; } = p_hist_sn;
            // Nullable dates keep a missing value as null, unlike F_ped, so callers must check
            // HasValue before use.
            public DateTime? F_facautini { get; init; } = p_f_facautini;
            public DateTime? F_facautfin { get; init; } = p_f_facautfin;
            public int? C_mesesper { get; init; } = p_c_mesesper;
            public DateTime? Ggaval_f_vencim { get; init; } = p_ggaval_f_vencim;
            public string Ggaval_cod { get; init; } = p_ggaval_cod;
            public string Ggvehiculo_cod { get; init; } = p_ggvehiculo_cod;
            public int? N_exped { get; init; } = p_n_exped;
            public DateTime? F_creacion { get; init; } = p_f_creacion;
            public DateTime? F_modificacion { get; init; } = p_f_modificacion;
            public int? Gvagente_cod { get; init; } = p_gvagente_cod;
            public DateTime? F_valor { get; init; } = p_f_valor;
            public int Ggclipr_fac { get; init; } = p_ggclipr_fac;
            public int? Ggbloqsit_n_sec { get; init; } = p_ggbloqsit_n_sec;
            public string Rsocial_direnv { get; init; } = p_rsocial_direnv;
            public string Ggpedtip_rev { get; init; } = p_ggpedtip_rev;
            // N_pedido_rev and N_revision are plain ints, so an absent value surfaces as 0, while
            // Ggpedtip_rev beside them can be null.
            public int N_pedido_rev { get; init; } = p_n_pedido_rev;
            public int N_revision { get; init; } = p_n_revision;
            public string Ggclipr_bloqueo { get; init; } = p_ggclipr_bloqueo;
            public string Ggfacagrup_cod { get; init; } = p_ggfacagrup_cod;
            public DateTime? F_impr { get; init; } = p_f_impr;
            public string Rsocial_trans { get; init; } = p_rsocial_trans;
            public string Rsocdir_trans { get; init; } = p_rsocdir_trans;
            public string Ggmodtr_cod { get; init; } = p_ggmodtr_cod;
            public string Cfivalibro_cod { get; init; } = p_cfivalibro_cod;
            public string Cfivaclase_cod { get; init; } = p_cfivaclase_cod;
            public string Gaalmnom_trasp { get; init; } = p_gaalmnom_trasp;
            public string Enviado_sn { get; init; } = p_enviado_sn;
            public string Origen_portpag { get; init; } = p_origen_portpag;
            public string Movi_esrp { get; init; } = p_movi_esrp;
            public string Ggestcampa_mkt { get; init; } = p_ggestcampa_mkt;
            // Id_envio is the only long in the record; a nullable long keeps null distinct from 0.
            public long? Id_envio { get; init; } = p_id_envio;
            public string Ggpedficint_origen { get; init; } = p_ggpedficint_origen;
            public string Albval_sn { get; init; } = p_albval_sn;
            public string Cfivazon_def { get; init; } = p_cfivazon_def;
            public DateTime? F_planif { get; init; } = p_f_planif;
            public DateTime? F_recog { get; init; } = p_f_recog;
            public DateTime? F_planif_secun { get; init; } = p_f_planif_secun;
            // Last of the 68 properties, which map one-to-one and in order onto the 68 constructor
            // parameters. Adding a field means changing the parameter list, the parameterless
            // constructor's default list and this block together, or the positions will not line
            // up.
            public DateTime? F_recog_secun { get; init; } = p_f_recog_secun;
        };

        /// <summary>
        /// Returns an array, not a lazy sequence, so results are fully materialized before the call
        /// returns. Filter, ordering, page and element count are all nullable, so a caller can omit
        /// any of them; the signature alone does not say what an implementation does for null, zero
        /// or negative paging values.
        /// </summary>
        public PedidoVenta[] Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion? p_filtros,
            Ordenacion? p_orden,
            int? p_pagina,
            int? p_elementos);
    }
}
