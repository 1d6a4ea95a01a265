using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    /// <summary>
    /// Paging is a plain int here, so callers must always pass a page and a page size.
    /// </summary>
    public interface IRepositorioDeTiposClasificacion
    {
        /// <summary>
        /// Obtiene la ficha de un determinado tipo de clasificación.
        /// </summary>
        TipoClasificacion Dame(string p_cod);

        /// <summary>
        /// Obtiene una lista de tipos de clasificaciones.
        /// </summary>
        /// <param name="p_condicion">Filtros para la consulta. Null si se requieren todos los tipos.</param>
        /// <param name="p_orden">Ordenación. Null si no se requiere un orden específico.</param>
        /// <param name="p_pagina">Página a la que se desea acceder.</param>
        /// <param name="p_elementos">Elementos por página a mostrar.</param>
        IEnumerable<TipoClasificacion> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

        /// <summary>
        /// Num_sn and Codlibre_sn are strings rather than bools, and N_digitos and N_decim may be
        /// null.
        /// </summary>
        public record TipoClasificacion(string Cod, string Descrip, string Num_sn, int? N_digitos, int? N_decim, string Codlibre_sn, string Gaclatip_pad);
    }
}
