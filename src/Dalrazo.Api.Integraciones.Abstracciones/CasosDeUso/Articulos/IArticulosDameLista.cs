/*
 * Declares the contract for listing the articles of a group. It takes a Condicion filter, an
 * Ordenacion and an optional page number and page size, and returns an array of Articulo. Articulo
 * repeats the twelve fields of the single-article contract but is its own nested type. It is
 * immutable once built, and its constructor and Deconstruct use the same order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;

public interface IArticulosDameLista
{
    /// <summary>
    /// p_pagina and p_elementos are nullable, so either can be left out; the contract fixes neither
    /// their range nor what null means, and leaves both to implementations.
    /// </summary>
    Articulo[] Ejecuta(string p_empgrupo_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos); 
    
   /// <summary>
   /// This is not the same type as IArticulosDameFicha.Articulo, so a list item cannot be passed
   /// where a ficha is expected without copying it field by field.
   /// </summary>
   public class Articulo
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }
        public string Descrip_ampl { get; init; }
        public DateTime? F_vigencia { get; init; }
        public DateTime? F_baja { get; init; }
        public string Gaunitip_uni1 { get; init; }
        public string Gaunitip_uni2 { get; init; }
        public string Gaunitip_pr { get; init; }
        public string Gaunitip_exped { get; init; }
        public string Gaunitip_presen { get; init; }
        public int? Proveedor_cod { get; init; }
        public string Gaalmnom_def { get; init; }

        /// <summary>
        /// Leaves every property null, because each one is a reference or nullable type, and raises
        /// a compiler warning wherever it is used.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public Articulo() { }
        /// <summary>
        /// Copies the arguments straight into the properties without validation; F_vigencia and
        /// F_baja can both be null, and nothing checks how they relate.
        /// </summary>
        public Articulo(string p_cod, string p_descrip, string p_descrip_ampl, DateTime? p_f_vigencia, DateTime? p_f_baja, string p_gaunitip_uni1, string p_gaunitip_uni2, string p_gaunitip_pr, string p_gaunitip_exped, string p_gaunitip_presen, int? p_proveedor_cod, string p_gaalmnom_def)
        {
            Cod = p_cod;
            Descrip = p_descrip;
            Descrip_ampl = p_descrip_ampl;
            F_vigencia = p_f_vigencia;
            F_baja = p_f_baja;
            Gaunitip_uni1 = p_gaunitip_uni1;
            Gaunitip_uni2 = p_gaunitip_uni2;
            Gaunitip_pr = p_gaunitip_pr;
            Gaunitip_exped = p_gaunitip_exped;
            Gaunitip_presen = p_gaunitip_presen;
            Proveedor_cod = p_proveedor_cod;
            Gaalmnom_def = p_gaalmnom_def;
        }        
        /// <summary>
        /// Uses the same order as the constructor, so var (cod, descrip, ...) = item lines up; keep
        /// both lists in step when fields change.
        /// </summary>
        public void Deconstruct(out string p_cod, out string p_descrip, out string p_descrip_ampl, out DateTime? p_f_vigencia, out DateTime? p_f_baja, out string p_gaunitip_uni1, out string p_gaunitip_uni2, out string p_gaunitip_pr, out string p_gaunitip_exped, out string p_gaunitip_presen, out int? p_proveedor_cod, out string p_gaalmnom_def)
        {
            p_cod = Cod;
            p_descrip = Descrip;
            p_descrip_ampl = Descrip_ampl;
            p_f_vigencia = F_vigencia;
            p_f_baja = F_baja;
            p_gaunitip_uni1 = Gaunitip_uni1;
            p_gaunitip_uni2 = Gaunitip_uni2;
            p_gaunitip_pr = Gaunitip_pr;
            p_gaunitip_exped = Gaunitip_exped;
            p_gaunitip_presen = Gaunitip_presen;
            p_proveedor_cod = Proveedor_cod;
            p_gaalmnom_def = Gaalmnom_def;
        }
    }
}
