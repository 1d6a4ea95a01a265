/*
 * Declares a contract whose Ejecuta returns one TipoOf record, identified by the code in
 * p_gpoftip_cod within the scope given by p_empgrupo_cod and p_emp_cod. The record is an immutable
 * code and description pair.
 */
#region

using Dalrazo.Filtros;

#endregion

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposOf
{
    public interface ITipoOfDameFicha
    {
        TipoOf Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gpoftip_cod);

        public class TipoOf
        {
            /// <summary>
            /// Leaves Cod and Descrip null until an object initializer sets them, and the attribute
            /// turns any direct call into a compiler warning.
            /// </summary>
            [Obsolete("Utiliza el construtor con argumentos.")]
            public TipoOf() { }

            public TipoOf(
                string p_cod,
                string p_descrip)
            {
                Cod = p_cod;
                Descrip = p_descrip;
            }

            public string Cod { get; init; } = default!;
            public string Descrip { get; init; } = default!;

            public void Deconstruct(
                out string p_cod,
                out string p_descrip)
            {
                p_cod = Cod;
                p_descrip = Descrip;
            }
        }
    }
}
