/*
 * Declares a contract whose Ejecuta returns one TipoClasificacionArticulo for the code given in
 * p_gaclatip_cod, together with that record type. The record's fields are set once, through the
 * seven-argument constructor or an object initializer, because every property is init-only.
 * Deconstruct reads them back positionally.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposClasificacion
{
    public interface ITiposClasificacionArticuloDameFicha
    {
        TipoClasificacionArticulo Ejecuta(string p_gaclatip_cod);

        public class TipoClasificacionArticulo
        {
            /// <summary>
            /// The attribute makes any direct call to this constructor raise a compiler warning. It
            /// leaves every string property null despite their non-nullable declarations, and
            /// leaves both int? properties null.
            /// </summary>
            [Obsolete("Utiliza el construtor con argumentos.")]
            public TipoClasificacionArticulo() { }

            public TipoClasificacionArticulo(
                string p_cod,
                string p_descrip,
                string p_num_sn,
                int? p_n_digitos,
                int? p_n_decim,
                string p_codlibre_sn,
                string? p_gaclatip_pad)
            {
                Cod = p_cod;
                Descrip = p_descrip;
                Num_sn = p_num_sn;
                N_digitos = p_n_digitos;
                N_decim = p_n_decim;
                Codlibre_sn = p_codlibre_sn;
                Gaclatip_pad = p_gaclatip_pad;
            }

            public string Cod { get; init; } = default!;
            public string Descrip { get; init; } = default!;
            public string Num_sn { get; init; } = default!;
            public int? N_digitos { get; init; }
            public int? N_decim { get; init; }
            public string Codlibre_sn { get; init; } = default!;
            /// <summary>
            /// This property and the two int? counts are the only members declared nullable, so a
            /// record with no value here carries null.
            /// </summary>
            public string? Gaclatip_pad { get; init; } = default!;

            /// <summary>
            /// The out parameters follow the constructor's argument order, so var (cod, descrip,
            /// num, digitos, decim, libre, pad) = ficha mirrors new TipoClasificacionArticulo(cod,
            /// descrip, num, digitos, decim, libre, pad).
            /// </summary>
            public void Deconstruct(
                out string p_cod,
                out string p_descrip,
                out string p_num_sn,
                out int? p_n_digitos,
                out int? p_n_decim,
                out string p_codlibre_sn,
                out string? p_gaclatip_pad)
            {
                p_cod = Cod;
                p_descrip = Descrip;
                p_num_sn = Num_sn;
                p_n_digitos = N_digitos;
                p_n_decim = N_decim;
                p_codlibre_sn = Codlibre_sn;
                p_gaclatip_pad = Gaclatip_pad;
            }
        }
    }
}
