/*
 * Declares a contract whose Ejecuta returns the TipoHora record for the code in p_gphoratip_cod.
 * The record is immutable and holds its code, its description and a Gptrabtip_cod code.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposHora
{
    public interface ITipoHoraDameFicha
    {
        TipoHora Ejecuta(string p_gphoratip_cod);

        public class TipoHora
        {
            [Obsolete("Utiliza el construtor con argumentos.")]
            public TipoHora() { }

            public TipoHora(
                string p_cod,
                string p_descrip,
                string p_gptrabtip_cod)
            {
                Cod = p_cod;
                Descrip = p_descrip;
                Gptrabtip_cod = p_gptrabtip_cod;
            }

            public string Cod { get; init; } = default!;
            public string Descrip { get; init; } = default!;
            /// <summary>
            /// Holds a value named like the p_gptrabtip_cod argument that
            /// ITipoTrabajoDameFicha.Ejecuta takes.
            /// </summary>
            public string Gptrabtip_cod { get; init; } = default!;

            public void Deconstruct(
                out string p_cod,
                out string p_descrip,
                out string p_gptrabtip_cod)
            {
                p_cod = Cod;
                p_descrip = Descrip;
                p_gptrabtip_cod = Gptrabtip_cod;
            }
        }
    }
}
