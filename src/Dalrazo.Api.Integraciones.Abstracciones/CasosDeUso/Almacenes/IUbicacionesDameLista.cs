using System;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Almacenes
{

    /// <summary>
    /// Retorna los datos de las Ubicaciones de un almacen.
    /// </summary>
    public interface IUbicacionesDameLista {


        /// <summary>
        /// Recupera la lista de ubicaciones con los filtros.
        /// </summary>
        /// <param name="p_empgrupo_cod">
        /// Grupo de Empresa al que pertenece los datos a recuperar.
        /// </param>
        /// <param name="p_gaalmnom_cod">
        /// Codigo del almacen a recuperar.
        /// </param>
        /// <param name="p_filtros">
        /// Filtros a aplicar a la búsqueda de los registros
        /// </param>
        /// <param name="p_orden">
        /// Orden de los registros recuperados
        /// </param>        
        /// <param name="p_pagina">
        /// Página a recuperar dependiendo del número de elementos por página.
        /// </param>
        /// <param name="p_elementos"></param>
        /// Numero de registros a recuperar.
        /// <returns>
        /// Listado de las ubicaciones de un almacen.
        /// </returns>
        Ubicacion[] Ejecuta( string p_empgrupo_cod, string p_gaalmnom_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos );


        /// <summary>
        /// Datos de la ubicacion de un almacen.
        /// </summary>
        public class Ubicacion {

            /// <summary>
            /// Marked obsolete, so direct use only raises a compiler warning, and reflection-based
            /// creation reaches it with no warning. Every property is then null, including
            /// Coordenada and Num_max_gacaja, which are nullable value types.
            /// </summary>
            [Obsolete( "Utiliza el construtor con argumentos." )]
            public Ubicacion() { }

            /// <summary>
            /// Nothing is validated: Num_max_gacaja may be null, zero or negative, and Coordenada
            /// may be null. Recorrido and Recorrido_ent are independent strings, and setting one
            /// does not set the other. p_cod and p_recorrido are adjacent strings, so swapping
            /// those two arguments still compiles; named arguments avoid that.
            /// </summary>
            public Ubicacion( string p_cod, string p_recorrido, DateTime? p_f_baja, decimal? p_coordenada, string p_recorrido_ent, int? p_num_max_gacaja, string p_zona ) {
                Cod = p_cod;
                Recorrido = p_recorrido;
                F_baja = p_f_baja;
                Coordenada = p_coordenada;
                Recorrido_ent = p_recorrido_ent;
                Num_max_gacaja = p_num_max_gacaja;
                Zona = p_zona;
            }


            /// <summary>
            /// The out parameters follow the constructor's order exactly. A var (cod, recorrido,
            /// ...) pattern depends on it, and because the first two are both strings, reordering
            /// them would compile and silently swap code and route.
            /// </summary>
            public void Deconstruct( out string p_cod, out string p_recorrido, out DateTime? p_f_baja, out decimal? p_coordenada, out string p_recorrido_ent, out int? p_num_max_gacaja, out string p_zona ) {
                p_cod = Cod;
                p_recorrido = Recorrido;
                p_f_baja = F_baja;
                p_coordenada = Coordenada;
                p_recorrido_ent = Recorrido_ent;
                p_num_max_gacaja = Num_max_gacaja;
                p_zona = Zona;
            }

            /// <summary>
            /// Codigo de la ubicacion.
            /// </summary>
            public string Cod { get; init; }

            /// <summary>
            /// Recorrido de la ubicacion.
            /// </summary>
            public string Recorrido { get; init; }

            /// <summary>
            /// Fecha de baja de la ubicacion.
            /// </summary>
            public DateTime? F_baja { get; init; }

            /// <summary>
            /// Coordenada de la ubicacion.
            /// </summary>
            public decimal? Coordenada { get; init; }

            /// <summary>
            /// Recorrido de Entrada de la ubicacion.
            /// </summary>
            public string Recorrido_ent { get; init; }

            /// <summary>
            /// Numero maximo de cajas de la ubicacion.
            /// </summary>
            public int? Num_max_gacaja { get; init; }

            /// <summary>
            /// Zona de la ubicacion.
            /// </summary>
            public string Zona { get; init; }

        }
    }
}
