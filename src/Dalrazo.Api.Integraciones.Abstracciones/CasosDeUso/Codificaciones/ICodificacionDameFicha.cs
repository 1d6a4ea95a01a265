/*
 * Declares a lookup that returns one Codificaciones for a string code through Ejecuta. The nested
 * type keeps four init-only values, which the four-argument constructor sets and Deconstruct reads
 * back in the same order.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Codificaciones;

public interface ICodificacionDameFicha
{
    public Codificaciones Ejecuta(string p_cod);
    
    public class Codificaciones
    {
        public string  Cod            { get; init; }
        public string  Num_sn         { get; init; }
        /// <summary>
        /// N_digitos is the only nullable member. Num_sn and Automatico_sn are plain strings, and
        /// this type enforces no rule on their content.
        /// </summary>
        public int?    N_digitos      { get; init; }
        public string  Automatico_sn  { get; init; }

        /// <summary>
        /// Calling it only raises compiler warning CS0618, and it leaves the three string members
        /// null.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]public Codificaciones() { }

        public Codificaciones (
            string  p_cod,
            string  p_num_sn,
            int?    p_n_digitos,
            string  p_automatico_sn
        )
        {
            Cod           = p_cod;
            Num_sn        = p_num_sn; 
            N_digitos     = p_n_digitos;
            Automatico_sn = p_automatico_sn;
        }

        /// <summary>
        /// The out order matches the constructor, so var (cod, num, digitos, auto) = ficha maps one
        /// to one.
        /// </summary>
        public void Deconstruct(out string  p_cod, out string p_num_sn, out int? p_n_digitos, out string p_automatico_sn)
        {
            p_cod           = Cod;
            p_num_sn        = Num_sn; 
            p_n_digitos     = N_digitos;
            p_automatico_sn = Automatico_sn;
        }
    }
}
