using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    public interface IRepositorioDeAlmacenes
    {
        /// <summary>
        /// Verifica si el almacén existe en el grupo de empresas.
        /// </summary>
        bool Existe(string p_empgrupo_cod, string p_gaalmnom_cod);

        /// <summary>
        /// Obtiene la ficha de un almacén.
        /// </summary>
        Almacen Dame(string p_empgrupo_cod, string p_gaalmnom_cod);

        /// <summary>
        /// Obtiene una lista de almacenes del grupo de empresas.
        /// </summary>
        /// <param name="p_condicion">Filtros para la consulta. Null si se requieren todos los almacenes.</param>
        /// <param name="p_orden">Ordenación. Null si no se requiere un orden específico.</param>
        /// <param name="p_pagina">Página a la que se desea acceder.</param>
        /// <param name="p_elementos">Elementos por página a mostrar.</param>
        IEnumerable<Almacen> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

        /// <summary>
        /// Obtiene una lista de ubicaciones de un almacén.
        /// </summary>
        /// <param name="p_condicion">Filtros para la consulta. Null si se requieren todas las ubicaciones.</param>
        /// <param name="p_orden">Ordenación. Null si no se requiere un orden específico.</param>
        /// <param name="p_pagina">Página a la que se desea acceder.</param>
        /// <param name="p_elementos">Elementos por página a mostrar.</param>
        IEnumerable<Ubicacion> DameListaUbicaciones(string p_empgrupo_cod, string p_gaalmnom_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

        public record Almacen(string Cod, string Descrip, DateTime? F_alta, DateTime? F_baja);

        public record Ubicacion(string Cod, string Recorrido, DateTime? F_baja, decimal? Coordenada, string Recorrido_ent, int? Num_max_gacaja, string Zona);
    }
}
