/*
 * Declares the contract for creating a sales order from header values and an array of PedidoLinea.
 * The created order is returned as a Pedido carrying codes, their names or descriptions, and
 * totals. Every nested class is an immutable data carrier: init-only properties are set by a
 * positional constructor and read back by a matching Deconstruct, and a parameterless constructor
 * is marked obsolete. Port payment terms appear as two separate enums with identical members.
 * Ejecuta takes the interface-level one, while Pedido.Portpag uses the one nested in Pedido, so
 * moving a value between them needs an explicit cast. EnumMember attributes fix the text each enum
 * member serializes to.
 */
using System;
using System.Runtime.Serialization;

using Dalrazo.Jsons;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta
{
    /// <summary>
    /// Crea un pedido de venta.
    /// </summary>
    public interface IPedidosVentaCrea
    {
        /// <summary>Ejecuta el caso de uso</summary>
        /// <param name="p_empgrupo_cod">Empresa grupo del pedido de venta</param>
        /// <param name="p_emp_cod">Empresa del pedido de venta</param>
        /// <param name="p_Ggpedtip_cod">Tipo de pedido</param>
        /// <param name="p_Ggclipr_cod">C.Pr / Cli.</param>
        /// <param name="p_F_pedido">Fecha del pedido</param>
        /// <param name="p_Ggestado_cod">Estado</param>
        /// <param name="p_Ggmenvio_cod">Metodo de envío</param>
        /// <param name="p_Portpag">Port.Pag.</param>
        /// <param name="p_Atte">Atte</param>
        /// <param name="p_Su_ref_ped">Su referencia Ped</param>
        /// <param name="p_Rsocdir_env">Razón social con dirección entrega</param>
        /// <param name="p_Rsocdir_fac">Razón social dirección facturación</param>
        /// <param name="p_Lineas">Líneas del pedido de venta</param>
        public Pedido Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_Ggpedtip_cod,
            int p_Ggclipr_cod,
            DateTime? p_F_pedido,
            string p_Ggestado_cod,
            string p_Ggmenvio_cod,
            PedidoPortPag p_Portpag,
            string p_Atte,
            string p_Su_ref_ped,
            string p_Rsocdir_env,
            string p_Rsocdir_fac,
            PedidoLinea[] p_Lineas);

        /// <summary>
        /// One line of the order to be created. It is a different type from
        /// IPedidosVentaConfirma.PedidoLinea even though both share a name and a namespace, because
        /// each is nested in its own interface; code outside either interface must qualify the
        /// name. Here C_uni2 and C_unipr are non-nullable, so an unused second or production
        /// quantity can only be sent as 0. Pr_precio and F_entrprev are nullable, which keeps null
        /// distinct from 0 or from a real date.
        /// </summary>
        public class PedidoLinea
        {
            /// <summary>Código artículo</summary>
            public string Gaart_cod { get; init; }
            /// <summary>Descripción artículo</summary>
            public string Descrip { get; init; }
            /// <summary>Almacén</summary>
            public string Gaalmnom_cod { get; init; }
            /// <summary>Cantidad 1</summary>
            public decimal C_uni1 { get; init; }
            /// <summary>Tipo de unidad 1</summary>
            public string Gaunitip_uni1 { get; init; }
            /// <summary>Cantidad 2</summary>
            public decimal C_uni2 { get; init; }
            /// <summary>Tipo de unidad 2</summary>
            public string Gaunitip_uni2 { get; init; }
            /// <summary>Cantidad Pro</summary>
            public decimal C_unipr { get; init; }
            /// <summary>Tipo de unidad Pro</summary>
            public string Gaunitip_pr { get; init; }
            /// <summary>Precio</summary>
            public decimal? Pr_precio { get; init; }
            /// <summary>Fecha de entrega prevista</summary>
            public DateTime? F_entrprev { get; init; }

            /// <summary>
            /// Compiles with an obsolete warning. It leaves the strings, Pr_precio and F_entrprev
            /// null and the three quantities 0, and afterwards the init-only properties can only be
            /// set in an object initializer.
            /// </summary>
            [Obsolete("Utiliza el construtor con argumentos.")]
            public PedidoLinea()
            {
            }

            /// <summary>
            /// Stores each argument unchanged and validates nothing. p_c_uni1, p_c_uni2 and
            /// p_c_unipr are all decimals, and most of the other parameters are strings, so a
            /// positional mix-up still compiles. Named arguments avoid this.
            /// </summary>
            public PedidoLinea(
                string p_gaart_cod,
                string p_descrip,
                string p_gaalmnom_cod,
                decimal p_c_uni1,
                string p_gaunitip_uni1,
                decimal p_c_uni2,
                string p_gaunitip_uni2,
                decimal p_c_unipr,
                string p_gaunitip_pr,
                decimal? p_pr_precio,
                DateTime? p_f_entrprev)
            {
                // Assigned in declaration order, matching both the parameter list and Deconstruct.
                Gaart_cod = p_gaart_cod;
                Descrip = p_descrip;
                Gaalmnom_cod = p_gaalmnom_cod;
                C_uni1 = p_c_uni1;
                Gaunitip_uni1 = p_gaunitip_uni1;
                C_uni2 = p_c_uni2;
                Gaunitip_uni2 = p_gaunitip_uni2;
                C_unipr = p_c_unipr;
                Gaunitip_pr = p_gaunitip_pr;
                // A null price passes through as null and is not replaced by 0.
                Pr_precio = p_pr_precio;
                F_entrprev = p_f_entrprev;
            }

            /// <summary>
            /// Returns the 11 values in constructor order, so var (art, des, alm, c1, u1, c2, u2,
            /// cpr, upr, precio, fecha) = linea unpacks a whole line.
            /// </summary>
            public void Deconstruct(
                out string p_gaart_cod,
                out string p_descrip,
                out string p_gaalmnom_cod,
                out decimal p_c_uni1,
                out string p_gaunitip_uni1,
                out decimal p_c_uni2,
                out string p_gaunitip_uni2,
                out decimal p_c_unipr,
                out string p_gaunitip_pr,
                out decimal? p_pr_precio,
                out DateTime? p_f_entrprev
            )
            {
                // Every out parameter must be assigned before return, so a property dropped from
                // this block fails to compile rather than returning a default.
                p_gaart_cod = Gaart_cod;
                p_descrip = Descrip;
                p_gaalmnom_cod = Gaalmnom_cod;
                p_c_uni1 = C_uni1;
                p_gaunitip_uni1 = Gaunitip_uni1;
                p_c_uni2 = C_uni2;
                p_gaunitip_uni2 = Gaunitip_uni2;
                p_c_unipr = C_unipr;
                p_gaunitip_pr = Gaunitip_pr;
                p_pr_precio = Pr_precio;
                p_f_entrprev = F_entrprev;
            }
        }

        /// <summary>
        /// The created order returned by Ejecuta. It pairs codes with their names or descriptions
        /// and carries four amount totals; nothing here computes or checks how those totals relate.
        /// F_pedido is a non-nullable DateTime, although Ejecuta accepts a nullable order date.
        /// Portpag uses the nested Pedido.PedidoPortPag, not the interface-level enum that Ejecuta
        /// takes.
        /// </summary>
        public class Pedido
        {
            /// <summary>Tipo de pedido</summary>
            public string Ggpedtip_cod { get; init; }
            /// <summary>Descripción del tipo de pedido</summary>
            public string Ggpedtip_des { get; init; }
            /// <summary>Número del pedido</summary>
            public int N_pedido { get; init; }

            /// <summary>C.Pr / Cli.</summary>
            public int Ggclipr_cod { get; init; }
            /// <summary>Razón social del cliente</summary>
            public string Ggclipr_nom { get; init; }
            /// <summary>Código del agente</summary>
            public int? Gvagente_cod { get; init; }
            /// <summary>Nombre del agente</summary>
            public string Gvagente_nom { get; init; }
            /// <summary>Fecha del pedido</summary>
            public DateTime F_pedido { get; init; }
            /// <summary>Estado</summary>
            public string Ggestado_cod { get; init; }
            /// <summary>Descripción del estado</summary>
            public string Ggestado_des { get; init; }
            /// <summary>Razón social VGR</summary>
            public string Rsocial_cod { get; init; }
            /// <summary>Nombre de la razón social VGR</summary>
            public string Rsocial_nom { get; init; }
            /// <summary>Código de divisa</summary>
            public string Monedas_cod { get; init; }
            /// <summary>Descripción de la divisa</summary>
            public string Monedas_des { get; init; }
            /// <summary>Código de método de envío</summary>
            public string Ggmenvio_cod { get; init; }
            /// <summary>Descripción del método de envío</summary>
            public string Ggmenvio_des { get; init; }
            /// <summary>Port.Pag.</summary>
            public PedidoPortPag Portpag { get; init; }
            /// <summary>Atte</summary>
            public string Atte { get; init; }

            /// <summary>Importe en € de las líneas</summary>
            public decimal Importe_lineas { get; init; }
            /// <summary>Importe en € del descuento general</summary>
            public decimal Importe_dto { get; init; }
            /// <summary>Importe en € de impuestos</summary>
            public decimal Importe_impu { get; init; }
            /// <summary>Importe en € del pedido</summary>
            public decimal Importe_total { get; init; }
            /// <summary>¿Histórico?</summary>
            public PedidoHist_sn Hist_sn { get; init; }

            /// <summary>
            /// Compiles with an obsolete warning. It leaves N_pedido, Ggclipr_cod and all amounts
            /// at 0, F_pedido at DateTime.MinValue, and the nullable agent code null. Both enum
            /// properties hold the value 0, which is Pagados for Portpag and S for Hist_sn, so an
            /// unfilled Pedido reads as those members rather than as a missing value.
            /// </summary>
            [Obsolete("Utiliza el construtor con argumentos.")]
            public Pedido()
            {
            }

            /// <summary>
            /// Stores each argument unchanged. Inside Pedido, p_portpag resolves to the nested
            /// enum, so a value of the interface-level IPedidosVentaCrea.PedidoPortPag must be
            /// cast. Both enums declare the same four members in the same order, so
            /// (Pedido.PedidoPortPag)valor keeps the member: Debidos is 1 in both.
            /// </summary>
            public Pedido(
                string p_ggpedtip_cod,
                string p_ggpedtip_des,
                int p_n_pedido,
                int p_ggclipr_cod,
                string p_ggclipr_nom,
                int? p_gvagente_cod,
                string p_gvagente_nom,
                DateTime p_f_pedido,
                string p_ggestado_cod,
                string p_ggestado_des,
                string p_rsocial_cod,
                string p_rsocial_nom,
                string p_monedas_cod,
                string p_monedas_des,
                string p_ggmenvio_cod,
                string p_ggmenvio_des,
                PedidoPortPag p_portpag,
                string p_atte,
                decimal p_importe_lineas,
                decimal p_importe_dto,
                decimal p_importe_impu,
                decimal p_importe_total,
                PedidoHist_sn p_hist_sn
            )
            {
                // Assigned in declaration order, matching the parameter list and Deconstruct.
                Ggpedtip_cod = p_ggpedtip_cod;
                Ggpedtip_des = p_ggpedtip_des;
                N_pedido = p_n_pedido;
                Ggclipr_cod = p_ggclipr_cod;
                Ggclipr_nom = p_ggclipr_nom;
                Gvagente_cod = p_gvagente_cod;
                Gvagente_nom = p_gvagente_nom;
                F_pedido = p_f_pedido;
                Ggestado_cod = p_ggestado_cod;
                Ggestado_des = p_ggestado_des;
                Rsocial_cod = p_rsocial_cod;
                Rsocial_nom = p_rsocial_nom;
                Monedas_cod = p_monedas_cod;
                Monedas_des = p_monedas_des;
                Ggmenvio_cod = p_ggmenvio_cod;
                Ggmenvio_des = p_ggmenvio_des;
                // Portpag is the nested enum, so this assignment accepts only a
                // Pedido.PedidoPortPag.
                Portpag = p_portpag;
                Atte = p_atte;
                Importe_lineas = p_importe_lineas;
                Importe_dto = p_importe_dto;
                Importe_impu = p_importe_impu;
                Importe_total = p_importe_total;
                Hist_sn = p_hist_sn;
            }

            public void Deconstruct(
                out string p_ggpedtip_cod,
                out string p_ggpedtip_des,
                out int p_n_pedido,
                out int p_ggclipr_cod,
                out string p_ggclipr_nom,
                out int? p_gvagente_cod,
                out string p_gvagente_nom,
                out DateTime p_f_pedido,
                out string p_ggestado_cod,
                out string p_ggestado_des,
                out string p_rsocial_cod,
                out string p_rsocial_nom,
                out string p_monedas_cod,
                out string p_monedas_des,
                out string p_ggmenvio_cod,
                out string p_ggmenvio_des,
                out PedidoPortPag p_portpag,
                out string p_atte,
                out decimal p_importe_lineas,
                out decimal p_importe_dto,
                out decimal p_importe_impu,
                out decimal p_importe_total,
                out PedidoHist_sn p_hist_sn
            )
            {
                // Every out parameter must be assigned before return. The order matches the
                // constructor, so deconstructed values can be passed back to it positionally.
                p_ggpedtip_cod = Ggpedtip_cod;
                p_ggpedtip_des = Ggpedtip_des;
                p_n_pedido = N_pedido;
                p_ggclipr_cod = Ggclipr_cod;
                p_ggclipr_nom = Ggclipr_nom;
                p_gvagente_cod = Gvagente_cod;
                p_gvagente_nom = Gvagente_nom;
                p_f_pedido = F_pedido;
                p_ggestado_cod = Ggestado_cod;
                p_ggestado_des = Ggestado_des;
                p_rsocial_cod = Rsocial_cod;
                p_rsocial_nom = Rsocial_nom;
                p_monedas_cod = Monedas_cod;
                p_monedas_des = Monedas_des;
                p_ggmenvio_cod = Ggmenvio_cod;
                p_ggmenvio_des = Ggmenvio_des;
                p_portpag = Portpag;
                p_atte = Atte;
                p_importe_lineas = Importe_lineas;
                p_importe_dto = Importe_dto;
                p_importe_impu = Importe_impu;
                p_importe_total = Importe_total;
                p_hist_sn = Hist_sn;
            }

            /// <summary>
            /// No member has an explicit value, so S is 0 and N is 1. default(PedidoHist_sn) is
            /// therefore S.
            /// </summary>
            public enum PedidoHist_sn
            {
                /// <summary>
                /// EnumMember sets the text that a serializer honouring EnumMemberAttribute writes
                /// and reads for this member. Here that text is the same as the member name.
                /// </summary>
                [EnumMember(Value = "S")]
                S,
                [EnumMember(Value = "N")]
                N
            }

            /// <summary>
            /// Inside Pedido, this nested enum hides the interface-level enum of the same name, so
            /// the unqualified name PedidoPortPag within Pedido means this type.
            /// </summary>
            public enum PedidoPortPag
            { 
                /// <summary>
                /// The member names are mixed case, so the attribute is what makes a serializer
                /// that honours it use the upper-case text instead of the name.
                /// </summary>
                [EnumMember(Value = "PAGADOS")]
                Pagados,
                [EnumMember(Value = "DEBIDOS")]
                Debidos,
                [EnumMember(Value = "CARGADOS")]
                Cargados,
                /// <summary>
                /// A hyphen cannot appear in a C# identifier, so the member is named Sin_determinar
                /// and the attribute supplies the hyphenated text.
                /// </summary>
                [EnumMember(Value = "SIN-DETERMINAR")]
                Sin_determinar
            }
        }

        /// <summary>
        /// The enum taken by Ejecuta's p_Portpag. It has the same four members in the same order as
        /// Pedido.PedidoPortPag, with values 0 to 3. A member added to only one of the two makes a
        /// cast between them land on a different member or on an unnamed value.
        /// </summary>
        public enum PedidoPortPag
        {
            [EnumMember(Value = "PAGADOS")]
            Pagados,
            [EnumMember(Value = "DEBIDOS")]
            Debidos,
            [EnumMember(Value = "CARGADOS")]
            Cargados,
            /// <summary>
            /// As in the nested enum, the attribute maps the identifier Sin_determinar to the
            /// hyphenated text, which is value 3 here.
            /// </summary>
            [EnumMember(Value = "SIN-DETERMINAR")]
            Sin_determinar
        }
    }
}
