/*
 * Declares a lookup that returns one Equivalencia for two string codes. Equivalencia holds two
 * init-only codes and a decimal Factor12, which the constructor sets and Deconstruct returns in
 * that order.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Equivalencias;

public interface IEquivalenciaDameFicha
{
    /// <summary>
    /// The two parameters are named like Gaunitip_cod_1 and Gaunitip_cod_2 and come in the same
    /// order. The interface does not say whether swapping them finds the same result.
    /// </summary>
    public Equivalencia Ejecuta(string p_gaunitip_cod_1, string p_gaunitip_cod_2);
    
    public class Equivalencia
    {
        public string  Gaunitip_cod_1     { get; init; } 
        public string  Gaunitip_cod_2     { get; init; } 
        /// <summary>
        /// Factor12 is a non-nullable decimal, so an instance made with the parameterless
        /// constructor reads 0 here rather than null.
        /// </summary>
        public decimal Factor12           { get; init; } 

        /// <summary>
        /// Using it only raises compiler warning CS0618, and it leaves both codes null.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]public Equivalencia() { }

        public Equivalencia (
            string            p_gaunitip_cod_1,  
            string            p_gaunitip_cod_2,  
            decimal           p_factor12
            )
        {
            Gaunitip_cod_1    = p_gaunitip_cod_1;
            Gaunitip_cod_2    = p_gaunitip_cod_2;
            Factor12          = p_factor12;
        }

        public void Deconstruct(
            out string            p_gaunitip_cod_1,  
            out string            p_gaunitip_cod_2,  
            out decimal           p_factor12
        )
        {
            p_gaunitip_cod_1    = Gaunitip_cod_1;
            p_gaunitip_cod_2    = Gaunitip_cod_2;
            p_factor12          = Factor12;
        }
    }
}
