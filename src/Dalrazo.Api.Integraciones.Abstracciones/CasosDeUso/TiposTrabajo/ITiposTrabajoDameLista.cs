/*
 * Declares a contract whose Ejecuta returns TipoTrabajo records as an array. It takes an optional
 * Condicion filter, an optional Ordenacion sort, a page number and a page size, all nullable.
 */
#region

using Dalrazo.Filtros;

#endregion

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposTrabajo
{
    public interface ITiposTrabajoDameLista
    {
        TipoTrabajo[] Ejecuta(
            Condicion? p_filtros,
            Ordenacion? p_orden,
            int? p_pagina,
            int? p_elementos);

        /// <summary>
        /// This type is distinct from ITipoTrabajoDameFicha.TipoTrabajo even though their members
        /// match, so a value of one cannot be assigned to the other without copying Cod and
        /// Descrip.
        /// </summary>
        public class TipoTrabajo
        {
            [Obsolete("Utiliza el construtor con argumentos.")]
            public TipoTrabajo() { }

            public TipoTrabajo(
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
