/*
 * Declares the contract for changing a sales-offer revision. Ejecuta takes a group code, a company
 * code, an offer type code, an offer number, a revision number and an array of JsonPatchOperacion,
 * and returns the resulting revision as a RevisionOfertaVenta. The nested class carries 53 values,
 * each exposed through an init-only property. An instance is built either through the positional
 * constructor or, for deserializers, through the obsolete parameterless constructor followed by
 * init assignments. Deconstruct reads the values back, with its out parameters in the same order
 * as the constructor.
 */
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasVenta;

/// <summary>
/// Modifica una revisión de una oferta de venta en el sistema DalraZo.
/// </summary>
public interface IRevisionesOfertaVentaModifica
{
    /// <summary>
    /// Ejecuta el caso de uso.
    /// </summary>
    RevisionOfertaVenta Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        JsonPatchOperacion[] p_peticion
    );

    /// <summary>
    /// Ficha de una revisión de una oferta de venta.
    /// </summary>
    public class RevisionOfertaVenta
    {
        /// <summary>
        /// Properties are init-only, so no value changes once construction or object initialization
        /// has finished; a different revision state needs a new instance. Their declaration order
        /// is the order used by both the constructor and Deconstruct.
        /// </summary>
        public string Ggofetip_cod { get; init; }

        public int N_ofe { get; init; }

        public string Empgrupo_opc { get; init; }

        public string Tip_vcap_opc { get; init; }

        public int? Ggclipr_cod { get; init; }

        public int? Central_cod { get; init; }

        public string Rsocial_cod { get; init; }

        /// <summary>
        /// F_ofe is a non-nullable DateTime. An instance created through the parameterless
        /// constructor without a value for it holds DateTime.MinValue rather than null, while the
        /// nullable dates further down stay null instead.
        /// </summary>
        public DateTime F_ofe { get; init; }

        public string Atte { get; init; }

        public string Su_ref_ofe { get; init; }

        public string Rsocial_opc { get; init; }

        public string Rsocdir_dirfac { get; init; }

        public string Rsocdir_direnv { get; init; }

        public string Rsoccondi_cod { get; init; }

        public string Rsocvacnom_cod { get; init; }

        public string Ggmenvio_cod { get; init; }

        public string Rsocdomic_cod { get; init; }

        public string Cif_fob { get; init; }

        public string Impr_sn { get; init; }

        public string Portpag_sn { get; init; }

        public string Gatariftip_cod { get; init; }

        /// <summary>
        /// I_linext, I_ofeext and I_paridad are non-nullable decimals. They read as 0 when never
        /// assigned, which cannot be told apart from an explicit zero.
        /// </summary>
        public decimal I_linext { get; init; }

        public decimal I_ofeext { get; init; }

        public string Monedas_cod { get; init; }

        public decimal I_paridad { get; init; }

        public string Ggestado_cod { get; init; }

        public int? Gvfacnivel_cod { get; init; }

        public string Ggestcampa_cod { get; init; }

        public string Ggplazotip_cod { get; init; }

        public string Hist_sn { get; init; }

        public string Rsocial_condi { get; init; }

        public DateTime? Ggaval_f_vencim { get; init; }

        public string Ggaval_cod { get; init; }

        public DateTime? F_creacion { get; init; }

        /// <summary>
        /// Nullable dates such as F_creacion and F_modificacion hold null when no value was
        /// supplied, so readers must check HasValue before using Value.
        /// </summary>
        public DateTime? F_modificacion { get; init; }

        public int? Gvagente_cod { get; init; }

        public int? Ggclipr_fac { get; init; }

        public string Ggofetip_rev { get; init; }

        /// <summary>
        /// N_ofe_rev and N_revision are plain ints, so, like N_ofe, they read as 0 rather than null
        /// when absent. Ggofetip_rev and N_ofe_rev are stored independently of Ggofetip_cod and
        /// N_ofe, and nothing in this class keeps them equal.
        /// </summary>
        public int N_ofe_rev { get; init; }

        public int N_revision { get; init; }

        public string Rsocial_direnv { get; init; }

        public string Parifija_sn { get; init; }

        public int? Ggbloqsit_n_sec { get; init; }

        public string Ggclipr_bloqueo { get; init; }

        public string Ggfacagrup_cod { get; init; }

        public DateTime? F_impr { get; init; }

        public string Cfivalibro_cod { get; init; }

        public string Cfivaclase_cod { get; init; }

        public string Enviado_sn { get; init; }

        public string Origen_portpag { get; init; }

        public DateTime? F_caducidad { get; init; }

        public string Ggestcampa_mkt { get; init; }

        /// <summary>
        /// Cfivazon_def is the last of the 53 values. Any property added after it must also be
        /// appended as the last constructor parameter, the last assignment and the last Deconstruct
        /// out parameter, so that positions stay aligned.
        /// </summary>
        public string Cfivazon_def { get; init; }

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        /// <remarks>
        /// Sólo se expondrá para aquellos casos de uso y frameworks que requieran de su existencia (como por ejemplo, la
        /// <see href="https://learn.microsoft.com/en-us/dotnet/api/system.text.json.jsonserializer?view=net-6.0">deserialización JSON</see>, etcétera).  Para
        /// el resto de casos, utilice el constructor con argumentos.
        /// </remarks>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public RevisionOfertaVenta()
        { }

        /// <summary>
        /// Positional constructor with one argument per property, in declaration order. Many
        /// neighbouring parameters share the type string or int?, so passing two of them in swapped
        /// order still compiles; named arguments avoid that. No argument is validated or
        /// normalised: nulls, empty strings and any numbers are stored exactly as given.
        /// </summary>
        public RevisionOfertaVenta(
            string p_ggofetip_cod,
            int p_n_ofe,
            string p_empgrupo_opc,
            string p_tip_vcap_opc,
            int? p_ggclipr_cod,
            int? p_central_cod,
            string p_rsocial_cod,
            DateTime p_f_ofe,
            string p_atte,
            string p_su_ref_ofe,
            string p_rsocial_opc,
            string p_rsocdir_dirfac,
            string p_rsocdir_direnv,
            string p_rsoccondi_cod,
            string p_rsocvacnom_cod,
            string p_ggmenvio_cod,
            string p_rsocdomic_cod,
            string p_cif_fob,
            string p_impr_sn,
            string p_portpag_sn,
            string p_gatariftip_cod,
            decimal p_i_linext,
            decimal p_i_ofeext,
            string p_monedas_cod,
            decimal p_i_paridad,
            string p_ggestado_cod,
            int? p_gvfacnivel_cod,
            string p_ggestcampa_cod,
            string p_ggplazotip_cod,
            string p_hist_sn,
            string p_rsocial_condi,
            DateTime? p_ggaval_f_vencim,
            string p_ggaval_cod,
            DateTime? p_f_creacion,
            DateTime? p_f_modificacion,
            int? p_gvagente_cod,
            int? p_ggclipr_fac,
            string p_ggofetip_rev,
            int p_n_ofe_rev,
            int p_n_revision,
            string p_rsocial_direnv,
            string p_parifija_sn,
            int? p_ggbloqsit_n_sec,
            string p_ggclipr_bloqueo,
            string p_ggfacagrup_cod,
            DateTime? p_f_impr,
            string p_cfivalibro_cod,
            string p_cfivaclase_cod,
            string p_enviado_sn,
            string p_origen_portpag,
            DateTime? p_f_caducidad,
            string p_ggestcampa_mkt,
            string p_cfivazon_def
        )
        {
            // Each assignment copies the argument straight into the matching init-only property.
            // DateTime, decimal and int values are copied as values, and strings keep the same
            // reference, which has no side effect because strings are immutable.
            Ggofetip_cod = p_ggofetip_cod;
            N_ofe = p_n_ofe;
            Empgrupo_opc = p_empgrupo_opc;
            Tip_vcap_opc = p_tip_vcap_opc;
            Ggclipr_cod = p_ggclipr_cod;
            Central_cod = p_central_cod;
            Rsocial_cod = p_rsocial_cod;
            F_ofe = p_f_ofe;
            Atte = p_atte;
            Su_ref_ofe = p_su_ref_ofe;
            Rsocial_opc = p_rsocial_opc;
            Rsocdir_dirfac = p_rsocdir_dirfac;
            Rsocdir_direnv = p_rsocdir_direnv;
            Rsoccondi_cod = p_rsoccondi_cod;
            Rsocvacnom_cod = p_rsocvacnom_cod;
            Ggmenvio_cod = p_ggmenvio_cod;
            Rsocdomic_cod = p_rsocdomic_cod;
            Cif_fob = p_cif_fob;
            Impr_sn = p_impr_sn;
            Portpag_sn = p_portpag_sn;
            Gatariftip_cod = p_gatariftip_cod;
            I_linext = p_i_linext;
            I_ofeext = p_i_ofeext;
            Monedas_cod = p_monedas_cod;
            I_paridad = p_i_paridad;
            Ggestado_cod = p_ggestado_cod;
            Gvfacnivel_cod = p_gvfacnivel_cod;
            Ggestcampa_cod = p_ggestcampa_cod;
            Ggplazotip_cod = p_ggplazotip_cod;
            Hist_sn = p_hist_sn;
            Rsocial_condi = p_rsocial_condi;
            Ggaval_f_vencim = p_ggaval_f_vencim;
            Ggaval_cod = p_ggaval_cod;
            F_creacion = p_f_creacion;
            F_modificacion = p_f_modificacion;
            Gvagente_cod = p_gvagente_cod;
            Ggclipr_fac = p_ggclipr_fac;
            Ggofetip_rev = p_ggofetip_rev;
            N_ofe_rev = p_n_ofe_rev;
            N_revision = p_n_revision;
            Rsocial_direnv = p_rsocial_direnv;
            Parifija_sn = p_parifija_sn;
            Ggbloqsit_n_sec = p_ggbloqsit_n_sec;
            Ggclipr_bloqueo = p_ggclipr_bloqueo;
            Ggfacagrup_cod = p_ggfacagrup_cod;
            F_impr = p_f_impr;
            Cfivalibro_cod = p_cfivalibro_cod;
            Cfivaclase_cod = p_cfivaclase_cod;
            Enviado_sn = p_enviado_sn;
            Origen_portpag = p_origen_portpag;
            F_caducidad = p_f_caducidad;
            Ggestcampa_mkt = p_ggestcampa_mkt;
            Cfivazon_def = p_cfivazon_def;
        }

        /// <summary>
        /// Deconstruct lets a caller unpack an instance with positional syntax, for example var
        /// (tipo, numero, _, _, …) = revision, which must list all 53 positions in the
        /// constructor's order; discards (_) stand for values that are not needed. Reordering or
        /// inserting out parameters changes which variable receives which value wherever positional
        /// deconstruction is used, and the compiler only notices when the moved types differ.
        /// </summary>
        public void Deconstruct(
            out string p_ggofetip_cod,
            out int p_n_ofe,
            out string p_empgrupo_opc,
            out string p_tip_vcap_opc,
            out int? p_ggclipr_cod,
            out int? p_central_cod,
            out string p_rsocial_cod,
            out DateTime p_f_ofe,
            out string p_atte,
            out string p_su_ref_ofe,
            out string p_rsocial_opc,
            out string p_rsocdir_dirfac,
            out string p_rsocdir_direnv,
            out string p_rsoccondi_cod,
            out string p_rsocvacnom_cod,
            out string p_ggmenvio_cod,
            out string p_rsocdomic_cod,
            out string p_cif_fob,
            out string p_impr_sn,
            out string p_portpag_sn,
            out string p_gatariftip_cod,
            out decimal p_i_linext,
            out decimal p_i_ofeext,
            out string p_monedas_cod,
            out decimal p_i_paridad,
            out string p_ggestado_cod,
            out int? p_gvfacnivel_cod,
            out string p_ggestcampa_cod,
            out string p_ggplazotip_cod,
            out string p_hist_sn,
            out string p_rsocial_condi,
            out DateTime? p_ggaval_f_vencim,
            out string p_ggaval_cod,
            out DateTime? p_f_creacion,
            out DateTime? p_f_modificacion,
            out int? p_gvagente_cod,
            out int? p_ggclipr_fac,
            out string p_ggofetip_rev,
            out int p_n_ofe_rev,
            out int p_n_revision,
            out string p_rsocial_direnv,
            out string p_parifija_sn,
            out int? p_ggbloqsit_n_sec,
            out string p_ggclipr_bloqueo,
            out string p_ggfacagrup_cod,
            out DateTime? p_f_impr,
            out string p_cfivalibro_cod,
            out string p_cfivaclase_cod,
            out string p_enviado_sn,
            out string p_origen_portpag,
            out DateTime? p_f_caducidad,
            out string p_ggestcampa_mkt,
            out string p_cfivazon_def
        )
        {
            // Out parameters are filled from the current property values in the same order as the
            // constructor. Constructing with a set of arguments and then deconstructing therefore
            // yields the same values back.
            p_ggofetip_cod = Ggofetip_cod;
            p_n_ofe = N_ofe;
            p_empgrupo_opc = Empgrupo_opc;
            p_tip_vcap_opc = Tip_vcap_opc;
            p_ggclipr_cod = Ggclipr_cod;
            p_central_cod = Central_cod;
            p_rsocial_cod = Rsocial_cod;
            p_f_ofe = F_ofe;
            p_atte = Atte;
            p_su_ref_ofe = Su_ref_ofe;
            p_rsocial_opc = Rsocial_opc;
            p_rsocdir_dirfac = Rsocdir_dirfac;
            p_rsocdir_direnv = Rsocdir_direnv;
            p_rsoccondi_cod = Rsoccondi_cod;
            p_rsocvacnom_cod = Rsocvacnom_cod;
            p_ggmenvio_cod = Ggmenvio_cod;
            p_rsocdomic_cod = Rsocdomic_cod;
            p_cif_fob = Cif_fob;
            p_impr_sn = Impr_sn;
            p_portpag_sn = Portpag_sn;
            p_gatariftip_cod = Gatariftip_cod;
            p_i_linext = I_linext;
            p_i_ofeext = I_ofeext;
            p_monedas_cod = Monedas_cod;
            p_i_paridad = I_paridad;
            p_ggestado_cod = Ggestado_cod;
            p_gvfacnivel_cod = Gvfacnivel_cod;
            p_ggestcampa_cod = Ggestcampa_cod;
            p_ggplazotip_cod = Ggplazotip_cod;
            p_hist_sn = Hist_sn;
            p_rsocial_condi = Rsocial_condi;
            p_ggaval_f_vencim = Ggaval_f_vencim;
            p_ggaval_cod = Ggaval_cod;
            p_f_creacion = F_creacion;
            p_f_modificacion = F_modificacion;
            p_gvagente_cod = Gvagente_cod;
            p_ggclipr_fac = Ggclipr_fac;
            p_ggofetip_rev = Ggofetip_rev;
            p_n_ofe_rev = N_ofe_rev;
            p_n_revision = N_revision;
            p_rsocial_direnv = Rsocial_direnv;
            p_parifija_sn = Parifija_sn;
            p_ggbloqsit_n_sec = Ggbloqsit_n_sec;
            p_ggclipr_bloqueo = Ggclipr_bloqueo;
            p_ggfacagrup_cod = Ggfacagrup_cod;
            p_f_impr = F_impr;
            p_cfivalibro_cod = Cfivalibro_cod;
            p_cfivaclase_cod = Cfivaclase_cod;
            p_enviado_sn = Enviado_sn;
            p_origen_portpag = Origen_portpag;
            p_f_caducidad = F_caducidad;
            p_ggestcampa_mkt = Ggestcampa_mkt;
            // C# requires every out parameter to be assigned before the method returns, so
            // removing any of these 53 lines stops the code from compiling. A property added to
            // the signature likewise forces a matching assignment here.
            p_cfivazon_def = Cfivazon_def;
        }
    }
}
