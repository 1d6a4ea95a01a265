/*
 * Declares a contract whose Ejecuta receives a group code, a company code, an offer type code and
 * an offer number, and returns a single IOfertasCompraDameFicha.OfertaCompra. The nested class is
 * a 16-property, init-only record. It is filled through a positional constructor and unpacked
 * through a matching Deconstruct. Its Ggofetip_cod and N_ofe properties have the same names as the
 * last two arguments, apart from the p_ prefix.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;

public interface IOfertasCompraDameFicha
{
    /// <summary>
    /// The first three parameters are all strings, so swapping p_emp_cod and p_ggofetip_cod
    /// compiles. The return type is a single object rather than an array.
    /// </summary>
    OfertaCompra Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe);
    
    /// <summary>
    /// This class is separate from the OfertaCompra classes nested in IOfertasCompraCrea and
    /// IOfertasCompraDameLista, despite the identical property list. Converting between them means
    /// copying values, for example by deconstructing one and passing the values to another's
    /// constructor.
    /// </summary>
    public class OfertaCompra
    {
        public string Ggofetip_cod    { get; init; }
        public int    N_ofe           { get; init; }
        public int? Ggclipr_cod       { get; init; }
        public string Rsocial_cod     { get; init; }
        public DateTime F_ofe         { get; init; }
        public string Atte            { get; init; }
        public string Su_ref_ofe      { get; init; }
        public string Rsocdir_dirfac  { get; init; }
        public string Rsocdir_direnv  { get; init; }
        public string Ggmenvio_cod    { get; init; }
        public decimal I_linext       { get; init; }
        public decimal I_ofeext       { get; init; }
        public string Monedas_cod     { get; init; }
        public string Ggestado_cod    { get; init; }
        public int? Gvagente_cod      { get; init; }
        public int N_revision         { get; init; }

        /// <summary>
        /// Using this constructor gives a compiler warning. Unset strings stay null, ints and
        /// decimals stay 0, and F_ofe stays DateTime.MinValue.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public OfertaCompra() { }

        /// <summary>
        /// The parameters follow the property order. Several adjacent strings (p_atte,
        /// p_su_ref_ofe, p_rsocdir_dirfac, p_rsocdir_direnv, p_ggmenvio_cod) can be transposed
        /// without a compile error.
        /// </summary>
        public OfertaCompra(
            string p_ggofetip_cod,
            int    p_n_ofe,
            int?   p_ggclipr_cod,
            string p_rsocial_cod,
            DateTime p_f_ofe,
            string p_atte,
            string p_su_ref_ofe,
            string p_rsocdir_dirfac,
            string p_rsocdir_direnv,
            string p_ggmenvio_cod,
            decimal p_i_linext,
            decimal p_i_ofeext,
            string p_monedas_cod,
            string p_ggestado_cod,
            int?    p_gvagente_cod,
            int p_n_revision)
        {
            Ggofetip_cod = p_ggofetip_cod;
            N_ofe = p_n_ofe;
            Ggclipr_cod = p_ggclipr_cod;
            Rsocial_cod = p_rsocial_cod;
            F_ofe = p_f_ofe;
            Atte = p_atte;
            Su_ref_ofe = p_su_ref_ofe;
            Rsocdir_dirfac = p_rsocdir_dirfac;
            Rsocdir_direnv = p_rsocdir_direnv;
            Ggmenvio_cod = p_ggmenvio_cod;
            I_linext = p_i_linext;
            I_ofeext = p_i_ofeext;
            Monedas_cod = p_monedas_cod;
            Ggestado_cod = p_ggestado_cod;
            Gvagente_cod = p_gvagente_cod;
            N_revision = p_n_revision;
        }

        public void Deconstruct(
            out string p_ggofetip_cod,
            out int    p_n_ofe,
            out int?   p_ggclipr_cod,
            out string p_rsocial_cod,
            out DateTime p_f_ofe,
            out string p_atte,
            out string p_su_ref_ofe,
            out string p_rsocdir_dirfac,
            out string p_rsocdir_direnv,
            out string p_ggmenvio_cod,
            out decimal p_i_linext,
            out decimal p_i_ofeext,
            out string p_monedas_cod,
            out string p_ggestado_cod,
            out int?    p_gvagente_cod,
            out int p_n_revision)
        {
            // Mirrors the constructor. The sixth out parameter returns Atte, and the sixteenth
            // returns N_revision, exactly as passed in.
            p_ggofetip_cod = Ggofetip_cod;
            p_n_ofe = N_ofe;
            p_ggclipr_cod = Ggclipr_cod;
            p_rsocial_cod = Rsocial_cod;
            p_f_ofe = F_ofe;
            p_atte = Atte;
            p_su_ref_ofe = Su_ref_ofe;
            p_rsocdir_dirfac = Rsocdir_dirfac;
            p_rsocdir_direnv = Rsocdir_direnv;
            p_ggmenvio_cod = Ggmenvio_cod;
            p_i_linext = I_linext;
            p_i_ofeext = I_ofeext;
            p_monedas_cod = Monedas_cod;
            p_ggestado_cod = Ggestado_cod;
            p_gvagente_cod = Gvagente_cod;
            p_n_revision = N_revision;
        }
    }
}
