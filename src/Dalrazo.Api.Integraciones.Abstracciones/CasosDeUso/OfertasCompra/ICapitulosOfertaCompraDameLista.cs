using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Devuelve la lista de capitulos una oferta de compra.
/// </summary>
public interface ICapitulosOfertaCompraDameLista
{
    /// <summary>
    /// Ejecuta el caso de uso.
    /// </summary>
    CapituloOfertaCompra[] Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos
    );

    /// <summary>
    /// Ficha de un capitulo de una oferta de compra.
    /// </summary>
    public class CapituloOfertaCompra
    {
        /// <summary>
        /// Each list element is this interface's own copy of the chapter class. It cannot be used
        /// where the other interfaces' copies are expected.
        /// </summary>
        public string Ggofetip_cod { get; init; }

        public int N_ofe { get; init; }

        /// <summary>
        /// Orden is an int field of the chapter. It is unrelated to the Ordenacion argument that
        /// Ejecuta uses to sort the list.
        /// </summary>
        public int Orden { get; init; }

        public string Detilin_sn { get; init; }

        public string Descrip { get; init; }

        public decimal? Pj_margen { get; init; }

        public int? C_diasplazo { get; init; }

        public string Opcion { get; init; }

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        /// <remarks>
        /// Sólo se expondrá para aquellos casos de uso y frameworks que requieran de su existencia (como por ejemplo, la
        /// <see href="https://learn.microsoft.com/en-us/dotnet/api/system.text.json.jsonserializer?view=net-6.0">deserialización JSON</see>, etcétera).  Para
        /// el resto de casos, utilice el constructor con argumentos.
        /// </remarks>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public CapituloOfertaCompra()
        { }

        /// <summary>
        /// Values are fixed once built because every property is init-only. Elements made through
        /// the obsolete empty constructor carry null strings and 0 for N_ofe and Orden.
        /// </summary>
        public CapituloOfertaCompra(
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_orden,
            string p_detilin_sn,
            string p_descrip,
            decimal? p_pj_margen,
            int? p_c_diasplazo,
            string p_opcion
        )
        {
            Ggofetip_cod = p_ggofetip_cod;
            N_ofe = p_n_ofe;
            Orden = p_orden;
            Detilin_sn = p_detilin_sn;
            Descrip = p_descrip;
            Pj_margen = p_pj_margen;
            C_diasplazo = p_c_diasplazo;
            Opcion = p_opcion;
        }

        /// <summary>
        /// The outs follow the constructor's order so positional deconstruction mirrors it.
        /// Reordering outs of equal type still compiles but scrambles the values.
        /// </summary>
        public void Deconstruct(
            out string p_ggofetip_cod,
            out int p_n_ofe,
            out int p_orden,
            out string p_detilin_sn,
            out string p_descrip,
            out decimal? p_pj_margen,
            out int? p_c_diasplazo,
            out string p_opcion
        )
        {
            p_ggofetip_cod = Ggofetip_cod;
            p_n_ofe = N_ofe;
            p_orden = Orden;
            p_detilin_sn = Detilin_sn;
            p_descrip = Descrip;
            p_pj_margen = Pj_margen;
            p_c_diasplazo = C_diasplazo;
            p_opcion = Opcion;
        }
    }
}
