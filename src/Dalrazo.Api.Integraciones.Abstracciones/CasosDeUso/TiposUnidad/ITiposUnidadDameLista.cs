using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposUnidad
{
    /// <summary>
    /// Paging arguments are nullable here, unlike the int paging parameters of
    /// IRepositorioDeTiposUnidad.DameLista.
    /// </summary>
    public interface ITiposUnidadDameLista
    {
        /// <summary>
        /// Devuelve una lista de tipos de unidad existentes.
        /// </summary>
        /// <param name="p_filtros">Filtros de búsqueda.</param>
        /// <param name="p_orden">Ordenacion en formato -campo, campo,...</param>
        /// <param name="p_pagina">Definición de página a mostrar.</param>
        /// <param name="p_elementos">Definición de elementos por página.</param>
        TipoUnidad[] Ejecuta(Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);


        /// <summary>
        /// This is a different type from the TipoUnidad nested in ITipoUnidadDameFicha, even though
        /// the members match, so values must be copied between them.
        /// </summary>
        public class TipoUnidad
        {
            public string Cod { get; init; } = default!;
            public string Descrip { get; init; } = default!;
            public decimal? Redondeo { get; init; }


            /// <summary>
            /// Calling this constructor raises a compiler warning, and it leaves Cod and Descrip
            /// null.
            /// </summary>
            [Obsolete("Utiliza el construtor con argumentos.")]
            public TipoUnidad() { }

            public TipoUnidad(string p_cod, string p_descrip, decimal? p_redondeo)
            {
                Cod = p_cod;
                Descrip = p_descrip;
                Redondeo = p_redondeo;
            }

            /// <summary>
            /// The outputs follow the constructor's argument order.
            /// </summary>
            public void Deconstruct(out string p_cod, out string p_descrip, out decimal? p_redondeo)
            {
                p_cod = Cod;
                p_descrip = Descrip;
                p_redondeo = Redondeo;
            }
        }
    }
}
