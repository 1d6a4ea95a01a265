/*
 * Declares the contract for fetching one BonoTrabajo, identified by a group code, a company code,
 * a Gpoper_cod code, a date passed as a string and a sequence number. The returned BonoTrabajo
 * holds seventeen init-only properties. Its constructor and Deconstruct share one order, so it can
 * be built and unpacked positionally.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.BonosTrabajo;

public interface IBonosTrabajoDameFicha
{
    /// <summary>
    /// p_fecha is passed as a string while the result's Fecha is a DateTime; the contract sets no
    /// date format, so the caller and the implementation have to agree on one.
    /// </summary>
    BonoTrabajo Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod, string p_fecha, int p_n_sec);
    
   public class BonoTrabajo
    {
        public string Gpoper_cod { get; init; }
        /// <summary>
        /// Fecha and N_sec are the only members declared without ?, so they can never hold null.
        /// </summary>
        public DateTime Fecha { get; init; }
        public int N_sec { get; init; }
        /// <summary>
        /// Horacomi, Horafin and Horas are independent: nothing in this type works out Horas from
        /// the two times or checks that Horafin comes after Horacomi.
        /// </summary>
        public DateTime? Horacomi { get; init; }
        public DateTime? Horafin { get; init; }
        public decimal? Horas { get; init; }
        public decimal? C_uni1ok { get; init; }
        public decimal? C_uni2ok { get; init; }
        public string Gphoratip_cod { get; init; }
        public string Gptrabtip_cod { get; init; }
        public string Gpoftip_cod { get; init; }
        public int? N_orden { get; init; }
        public int? N_fase { get; init; }
        public string Gpsecc_cod { get; init; }
        public string Gpmaq_cod { get; init; }
        public string Gpmaqgrupo_cod { get; init; }
        public string Obser { get; init; }

        /// <summary>
        /// Leaves the strings and nullables null, Fecha at DateTime.MinValue and N_sec at 0, and
        /// raises a compiler warning wherever it is used.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public BonoTrabajo() { }
        /// <summary>
        /// Takes seventeen positional arguments, with runs of the same type (three decimal?, two
        /// int?, several strings), so swapping two neighbours still compiles; named arguments avoid
        /// that mistake.
        /// </summary>
        public BonoTrabajo(string p_gpoper_cod, DateTime p_fecha, int p_n_sec, DateTime? p_horacomi, DateTime? p_horafin, decimal? p_horas, decimal? p_c_uni1ok, decimal? p_c_uni2ok, string p_gphoratip_cod, string p_gptrabtip_cod, string p_gpoftip_cod, int? p_n_orden, int? p_n_fase, string p_gpsecc_cod, string p_gpmaq_cod, string p_gpmaqgrupo_cod, string p_obser)
        {
            Gpoper_cod = p_gpoper_cod;
            Fecha = p_fecha;
            N_sec = p_n_sec;
            Horacomi = p_horacomi;
            Horafin = p_horafin;
            Horas = p_horas;
            C_uni1ok = p_c_uni1ok;
            C_uni2ok = p_c_uni2ok;
            Gphoratip_cod = p_gphoratip_cod;
            Gptrabtip_cod = p_gptrabtip_cod;
            Gpoftip_cod = p_gpoftip_cod;
            N_orden = p_n_orden;
            N_fase = p_n_fase;
            Gpsecc_cod = p_gpsecc_cod;
            Gpmaq_cod = p_gpmaq_cod;
            Gpmaqgrupo_cod = p_gpmaqgrupo_cod;
            Obser = p_obser;
        }        
        /// <summary>
        /// Matches the constructor's order exactly; any change to one parameter list has to be made
        /// to the other, or positional unpacking will assign the wrong values.
        /// </summary>
        public void Deconstruct(out string p_gpoper_cod, out DateTime p_fecha, out int p_n_sec, out DateTime? p_horacomi, out DateTime? p_horafin, out decimal? p_horas, out decimal? p_c_uni1ok, out decimal? p_c_uni2ok, out string p_gphoratip_cod, out string p_gptrabtip_cod, out string p_gpoftip_cod, out int? p_n_orden, out int? p_n_fase, out string p_gpsecc_cod, out string p_gpmaq_cod, out string p_gpmaqgrupo_cod, out string p_obser)
        {
            p_gpoper_cod = Gpoper_cod;
            p_fecha = Fecha;
            p_n_sec = N_sec;
            p_horacomi = Horacomi;
            p_horafin = Horafin;
            p_horas = Horas;
            p_c_uni1ok = C_uni1ok;
            p_c_uni2ok = C_uni2ok;
            p_gphoratip_cod = Gphoratip_cod;
            p_gptrabtip_cod = Gptrabtip_cod;
            p_gpoftip_cod = Gpoftip_cod;
            p_n_orden = N_orden;
            p_n_fase = N_fase;
            p_gpsecc_cod = Gpsecc_cod;
            p_gpmaq_cod = Gpmaq_cod;
            p_gpmaqgrupo_cod = Gpmaqgrupo_cod;
            p_obser = Obser;
        }
    }
}
