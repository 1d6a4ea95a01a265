/*
 * Declares a contract whose Ejecuta returns the TipoTurno record for the code in p_gpturnotip_cod,
 * pairing that code with a decimal H_dispo value.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposTurno
{
    public interface ITipoTurnoDameFicha
    {
        TipoTurno Ejecuta(string p_gpturnotip_cod);

        public class TipoTurno
        {
            [Obsolete("Utiliza el construtor con argumentos.")]
            public TipoTurno() { }

            public TipoTurno(
                string p_cod,
                decimal p_h_dispo)
            {
                Cod = p_cod;
                H_dispo = p_h_dispo;
            }

            public string Cod { get; init; } = default!;
            /// <summary>
            /// Because this is a non-nullable decimal, it is 0 rather than null when a record is
            /// built with the parameterless constructor and never set.
            /// </summary>
            public decimal H_dispo { get; init; }

            public void Deconstruct(
                out string p_cod,
                out decimal p_h_dispo)
            {
                p_cod = Cod;
                p_h_dispo = H_dispo;
            }
        }
    }
}
