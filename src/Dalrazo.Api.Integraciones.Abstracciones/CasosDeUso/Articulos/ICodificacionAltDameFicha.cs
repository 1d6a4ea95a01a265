using System;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos
{

    /// <summary>
    /// CodificacionesAlternativas
    /// </summary>
    public interface ICodificacionAltDameFicha {

        /// <summary>
        /// Recupera la Codificacion de un articulo.
        /// </summary>
        /// <param name="p_empgrupo_cod">
        /// Grupo de Empresa al que pertenece los datos a recuperar.
        /// </param>
        /// <param name="p_gaart_cod">
        /// Codigo del articulo a recuperar.
        /// </param>
        /// <param name="p_gacodtip_cod">
        /// Codigo de la tabla de los codigos alternativos
        /// </param>
        /// <returns>
        /// Los Codigos Alternativos
        /// </returns>
        CodiAlternativa Ejecuta( string p_empgrupo_cod, string p_gaart_cod, string p_gacodtip_cod );

        /// <summary>
        /// Informacion del codigo alternativo.
        /// </summary>
        public class CodiAlternativa {


            /// <summary>
            /// Kept for serializers that need a parameterless constructor. Nothing assigns the
            /// three properties here, so all three stay null.
            /// </summary>
            [Obsolete( "Utiliza el construtor con argumentos." )]
            public CodiAlternativa() { }
            /// <summary>
            /// Argument order matches Deconstruct, so var (tipo, cod, unidad) = ficha returns the
            /// values in the order they were passed here.
            /// </summary>
            public CodiAlternativa( string p_gacodtip_cod, string p_cod, string p_gaunitip_pr ) {

                Gacodtip_cod = p_gacodtip_cod;
                Cod = p_cod;
                Gaunitip_pr = p_gaunitip_pr;
            }

            /// <summary>
            /// The out parameters must stay in the constructor's order. Swapping two of these
            /// strings would still compile and silently exchange the values.
            /// </summary>
            public void Deconstruct( out string p_gacodtip_cod, out string p_cod, out string p_gaunitip_pr ) {
                p_gacodtip_cod = Gacodtip_cod;
                p_cod = Cod;
                p_gaunitip_pr = Gaunitip_pr;
            }

            /// <summary>
            /// Codigo de la tabla de los codigos alternativos.
            /// </summary>
            public string Gacodtip_cod { get; init; }


            /// <summary>
            /// Codigo alternativo.
            /// </summary>
            public string Cod { get; init; }

            /// <summary>
            /// Codigo de la unidad principal que se aplicará al codigo alternativo.
            /// </summary>
            public string Gaunitip_pr { get; init; }


        }
    }

}
