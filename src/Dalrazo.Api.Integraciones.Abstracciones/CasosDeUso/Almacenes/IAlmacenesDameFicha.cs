using System;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Almacenes
{

    /// <summary>
    /// Retorna los datos de un Almacen.
    /// </summary>
    public interface IAlmacenesDameFicha {


        /// <summary>
        /// Recupera los datos del Almacen.
        /// </summary>
        /// <param name="p_empgrupo_cod">
        /// Grupo de Empresa al que pertenece los datos a recuperar.
        /// </param>
        /// <param name="p_gaalmnom_cod">
        /// Codigo del almacen a recuperar.
        /// </param>
        /// <returns>
        /// Los datos del almacen.
        /// </returns>
        Almacen Ejecuta( string p_empgrupo_cod, string p_gaalmnom_cod );


        /// <summary>
        /// Datos del Almacen.
        /// </summary>
        public class Almacen {

            /// <summary>
            /// Marked obsolete, so direct use only raises a compiler warning, not an error. The
            /// parameterless form leaves Cod, Descrip, F_alta and F_baja all null.
            /// </summary>
            [Obsolete( "Utiliza el construtor con argumentos." )]
            public Almacen() { }

            /// <summary>
            /// Values are stored as given. Nothing checks that F_baja follows F_alta or that Cod is
            /// non-null. This type is distinct from IAlmacenesDameLista.Almacen despite the
            /// identical shape, so values must be copied between them.
            /// </summary>
            public Almacen( string p_cod, string p_descrip, DateTime? p_f_alta, DateTime? p_f_baja ) {
                Cod = p_cod;
                Descrip = p_descrip;
                F_alta = p_f_alta;
                F_baja = p_f_baja;
            }


            /// <summary>
            /// The order matches the constructor. F_alta and F_baja are both DateTime?, so swapping
            /// them compiles and silently exchanges the dates.
            /// </summary>
            public void Deconstruct( out string p_cod, out string p_descrip, out DateTime? p_f_alta, out DateTime? p_f_baja ) {

                p_cod = Cod;
                p_descrip = Descrip;
                p_f_alta = F_alta;
                p_f_baja = F_baja;
            }

            /// <summary>
            /// Codigo del Almacen.
            /// </summary>
            public string Cod { get; init; }

            /// <summary>
            /// Descripcion del Almacen.
            /// </summary>
            public string Descrip { get; init; }

            /// <summary>
            /// Fecha de alta del Almacen.
            /// </summary>
            public DateTime? F_alta { get; init; }

            /// <summary>
            /// Fecha de baja del Almacen.
            /// </summary>
            public DateTime? F_baja { get; init; }

        }
    }
}
