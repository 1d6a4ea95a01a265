/*
 * Declares the use case that fetches one unit type's record by its code, returning a nested class
 * that is built through its three-argument constructor and can be unpacked by deconstruction in
 * that same order.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposUnidad
{
    public interface ITipoUnidadDameFicha
    {
        /// <summary>
        /// Obtiene la ficha del tipo de unidad cuyo código es el indicado en el parámetro.
        /// </summary>
        TipoUnidad Ejecuta(string p_cod);


        public class TipoUnidad
        {
            public string Cod { get; init; } = default!;
            public string Descrip { get; init; } = default!;
            public decimal? Redondeo { get; init; }


            /// <summary>
            /// Leaves Cod and Descrip null until they are set through their init accessors, and the
            /// Obsolete attribute gives callers a compiler warning that points them to the
            /// constructor below.
            /// </summary>
            [Obsolete("Utiliza el construtor con argumentos.")]
            public TipoUnidad() { }

            public TipoUnidad(string p_cod, string p_descrip, decimal? p_redondeo)
            {
                Cod = p_cod;
                Descrip = p_descrip;
                Redondeo = p_redondeo;
            }

            public void Deconstruct(out string p_cod, out string p_descrip, out decimal? p_redondeo)
            {
                p_cod = Cod;
                p_descrip = Descrip;
                p_redondeo = Redondeo;
            }
        }
    }
}
