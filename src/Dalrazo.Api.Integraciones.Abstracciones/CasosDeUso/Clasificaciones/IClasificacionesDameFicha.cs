/*
 * Declares the contract for fetching one Clasificacion by an Entidad value and a Clatip code.
 * Entidad's EnumMember attributes give the lowercase names to serializers that honor them, such as
 * DataContractSerializer. Clasificacion is an immutable six-field class with a constructor and a
 * Deconstruct that match.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clasificaciones;

public interface IClasificacionesDameFicha
{
    Clasificacion Ejecuta(Entidad p_entidad, string p_clatip_cod);

    /// <summary>
    /// The members take the underlying values 0, 1 and 2 in declaration order, so inserting a
    /// member shifts the numbers of every member after it.
    /// </summary>
    public enum Entidad
    {
        [EnumMember(Value = "articulo"   )] Articulo,
        [EnumMember(Value = "cliente"    )] Cliente,
        [EnumMember(Value = "proveedor"  )] Proveedor
    }         
    
   public class Clasificacion
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }
        /// <summary>
        /// Num_sn and Codlibre_sn are plain strings; this type does not limit what values they may
        /// hold.
        /// </summary>
        public string Num_sn { get; init; }
        public int? N_digitos { get; init; }
        public int? N_decim { get; init; }
        public string Codlibre_sn { get; init; }

        [Obsolete("Utiliza el construtor con argumentos.")]
        public Clasificacion() { }
        /// <summary>
        /// Stores the arguments as given; N_digitos and N_decim may be null and are not checked
        /// against each other.
        /// </summary>
        public Clasificacion(string p_cod, string p_descrip, string p_num_sn, int? p_n_digitos, int? p_n_decim, string p_codlibre_sn)
        {
            Cod = p_cod;
            Descrip = p_descrip;
            Num_sn = p_num_sn;
            N_digitos = p_n_digitos;
            N_decim = p_n_decim;
            Codlibre_sn = p_codlibre_sn;
        }        
        public void Deconstruct(out string p_cod, out string p_descrip, out string p_num_sn, out int? p_n_digitos, out int? p_n_decim, out string p_codlibre_sn)
        {
            p_cod = Cod;
            p_descrip = Descrip;
            p_num_sn = Num_sn;
            p_n_digitos = N_digitos;
            p_n_decim = N_decim;
            p_codlibre_sn = Codlibre_sn;
        }
    }
}
