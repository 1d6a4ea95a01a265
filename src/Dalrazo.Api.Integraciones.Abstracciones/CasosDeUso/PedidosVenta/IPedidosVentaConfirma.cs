using System;

using Dalrazo.Jsons;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta
{
    /// <summary>
    /// Confirma un pedido de venta creado previamente.
    /// </summary>
    public interface IPedidosVentaConfirma
    {
        /// <summary>Ejecuta el caso de uso</summary>
        /// <param name="p_empgrupo_cod">Empresa grupo del pedido de venta</param>
        /// <param name="p_emp_cod">Empresa del pedido de venta</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido</param>
        /// <param name="p_n_pedido">Número del pedido de venta</param>
        /// <param name="p_Ggpedtip_cod">Tipo de pedido</param>
        /// <param name="p_N_pedido">Número del pedido de venta</param>
        /// <param name="p_Albaran">Albarán asociado al pedido de venta</param>
        /// <param name="p_F_albaran">Fecha del albarán que se creará al confirmar</param>
        /// <param name="p_Su_ref_alb">Referencia del cliente</param>
        /// <param name="p_Lineas">Líneas del pedido de venta</param>
        public void Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggpedtip_cod,
            int p_n_pedido,
            string p_Ggpedtip_cod,
            int p_N_pedido,
            PedidoAlbaran p_Albaran,
            DateTime? p_F_albaran,
            string p_Su_ref_alb,
            PedidoLinea[] p_Lineas);

        /// <summary>
        /// Delivery-note reference passed when confirming an order. N_albaran is int?, so a caller
        /// can give a Ggalbtip_cod with no number. Both values are stored exactly as given.
        /// </summary>
        public class PedidoAlbaran
        {
            /// <summary>Tipo de albarán</summary>
            public string Ggalbtip_cod { get; init; }
            /// <summary>Número de albarán</summary>
            public int? N_albaran { get; init; }

            /// <summary>
            /// Only a compiler warning. The parameterless constructor stays usable by object
            /// initializers and serializers, and unset members stay null.
            /// </summary>
            [Obsolete("Utiliza el construtor con argumentos.")]
            public PedidoAlbaran()
            {
            }

            public PedidoAlbaran(
                string p_ggalbtip_cod,
                int? p_n_albaran)
            {
                Ggalbtip_cod = p_ggalbtip_cod;
                N_albaran = p_n_albaran;
            }

            public void Deconstruct(
                out string p_ggalbtip_cod,
                out int? p_n_albaran)
            {
                p_ggalbtip_cod = Ggalbtip_cod;
                p_n_albaran = N_albaran;
            }
        }

        /// <summary>
        /// One order line to confirm, identified by N_lin. C_uni1 is always a number, while C_uni2
        /// is nullable. Lotes can list several batches for the same line. It is null when the
        /// parameterless constructor is used and nothing sets it.
        /// </summary>
        public class PedidoLinea
        {
            /// <summary>Clave Primaria de la tabla 'PEDIDOLI'.</summary>
            public int N_lin { get; init; }
            /// <summary>Clave PAIREXT.</summary>
            public string Gaalmnom_cod { get; init; }
            /// <summary>Cantidad 1</summary>
            public decimal C_uni1 { get; init; }
            /// <summary>Tipo de unidad 1</summary>
            public string Gaunitip_uni1 { get; init; }
            /// <summary>Cantidad 2</summary>
            public decimal? C_uni2 { get; init; }
            /// <summary>Tipo de unidad 2</summary>
            public string Gaunitip_uni2 { get; init; }
            /// <summary>Lotes del pedido de venta</summary>
            public PedidoLineaLotes[] Lotes { get; init; }

            [Obsolete("Utiliza el construtor con argumentos.")]
            public PedidoLinea()
            { 
            }

            public PedidoLinea(
                int p_n_lin,
                string p_gaalmnom_cod,
                decimal p_c_uni1,
                string p_gaunitip_uni1,
                decimal? p_c_uni2,
                string p_gaunitip_uni2,
                PedidoLineaLotes[] p_lotes
            )
            {
                N_lin = p_n_lin;
                Gaalmnom_cod = p_gaalmnom_cod;
                C_uni1 = p_c_uni1;
                Gaunitip_uni1 = p_gaunitip_uni1;
                C_uni2 = p_c_uni2;
                Gaunitip_uni2 = p_gaunitip_uni2;
                // The array reference is stored, not a copy. Later changes the caller makes to the
                // array's slots are visible through this instance.
                Lotes = p_lotes;
            }

            public void Deconstruct(
                out int p_n_lin,
                out string p_gaalmnom_cod,
                out decimal p_c_uni1,
                out string p_gaunitip_uni1,
                out decimal? p_c_uni2,
                out string p_gaunitip_uni2,
                out PedidoLineaLotes[] p_lotes
            )
            {
                p_n_lin = N_lin;
                p_gaalmnom_cod = Gaalmnom_cod;
                p_c_uni1 = C_uni1;
                p_gaunitip_uni1 = Gaunitip_uni1;
                p_c_uni2 = C_uni2;
                p_gaunitip_uni2 = Gaunitip_uni2;
                p_lotes = Lotes;
            }

            /// <summary>
            /// Nested inside PedidoLinea, so its full name goes through
            /// IPedidosVentaConfirma.PedidoLinea. Its C_uni2 is nullable like the line's own
            /// C_uni2.
            /// </summary>
            public class PedidoLineaLotes
            {
                /// <summary>Lote de la línea del pedido de venta</summary>
                public string Lote { get; init; }
                /// <summary>Clave alternativa secundaria de la tabla 'SUBUBIVT'.</summary>
                public string Gaubic_cod { get; init; }
                /// <summary>Cantidad 1</summary>
                public decimal C_uni1 { get; init; }
                /// <summary>Cantidad 2</summary>
                public decimal? C_uni2 { get; init; }

                [Obsolete("Utiliza el construtor con argumentos.")]
                public PedidoLineaLotes()
                {
                }

                public PedidoLineaLotes(
                    string p_lote,
                    string p_gaubic_cod,
                    decimal p_c_uni1,
                    decimal? p_c_uni2)
                {
                    Lote = p_lote;
                    Gaubic_cod = p_gaubic_cod;
                    C_uni1 = p_c_uni1;
                    C_uni2 = p_c_uni2;
                }

                public void Deconstruct(
                    out string p_lote,
                    out string p_gaubic_cod,
                    out decimal p_c_uni1,
                    out decimal? p_c_uni2)
                {
                    p_lote = Lote;
                    p_gaubic_cod = Gaubic_cod;
                    p_c_uni1 = C_uni1;
                    p_c_uni2 = C_uni2;
                }
            }
        }
    }
}
