using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    /// <summary>
    /// Existe answers a yes-or-no question, so a caller can check a code without loading the record
    /// through DameFicha.
    /// </summary>
    public interface IRepositorioDeTiposUnidad
    {
        /// <summary>
        /// Verifica si cod existe como tipo de unidad
        /// </summary>
        bool Existe(string p_cod);

        /// <summary>
        /// Obtiene la ficha de un tipo de unidad.
        /// </summary>
        /// <param name="p_cod">Código del tipo de unidad.</param>
        TipoUnidad DameFicha(string p_cod);

        /// <summary>
        /// Obtiene una lista de tipos de unidad.
        /// </summary>
        /// <param name="p_condicion">Filtros para la consulta. Null si se requieren todos los tipos.</param>
        /// <param name="p_orden">Ordenación. Null si no se requiere un orden específico.</param>
        /// <param name="p_pagina">Página a la que se desea acceder.</param>
        /// <param name="p_elementos">Elementos por página a mostrar.</param>
        IEnumerable<TipoUnidad> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

        /// <summary>
        /// The use-case interfaces have TipoUnidad classes with matching members, but they are
        /// distinct types. Each one deconstructs as Cod, Descrip, Redondeo, so a positional copy
        /// works between them.
        /// </summary>
        public record TipoUnidad(string Cod, string Descrip, decimal? Redondeo);
    }
}
