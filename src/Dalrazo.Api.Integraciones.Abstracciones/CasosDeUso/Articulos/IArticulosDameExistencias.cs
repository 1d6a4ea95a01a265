/*
 * Declares a one-call contract: Ejecuta takes three string codes and returns an Existencias, an
 * immutable holder of one required decimal and two nullable ones, built with its full constructor
 * and unpacked positionally by Deconstruct.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;

public interface IArticulosDameExistencias
{
    Existencias Ejecuta(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod);
    
   public class Existencias
    {
        public decimal C_exist1 { get; init; }
        public decimal? C_exist2 { get; init; }
        public decimal? C_dispo1 { get; init; }

        /// <summary>
        /// Leaves C_exist1 at 0, which cannot be told apart from a real zero, leaves the two
        /// nullables null, and raises a compiler warning wherever it is used.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public Existencias() { }
        public Existencias(decimal p_c_exist1, decimal? p_c_exist2, decimal? p_c_dispo1)
        {
            C_exist1 = p_c_exist1;
            C_exist2 = p_c_exist2;
            C_dispo1 = p_c_dispo1;
        }        
        public void Deconstruct(out decimal p_c_exist1, out decimal? p_c_exist2, out decimal? p_c_dispo1)
        {
            p_c_exist1 = C_exist1;
            p_c_exist2 = C_exist2;
            p_c_dispo1 = C_dispo1;
        }
    }
}
