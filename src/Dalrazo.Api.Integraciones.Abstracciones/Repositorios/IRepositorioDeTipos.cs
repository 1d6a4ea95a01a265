/*
 * Declares repository access for three kinds of type records (hour, work and shift), each offered
 * as a fetch by code and as a filtered, ordered list with optional paging, returned as nested
 * records.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    public interface IRepositorioDeTipos
    {
        TipoHora DameTipoHora(string p_gphoratip_cod);
        /// <summary>
        /// Page and page size are nullable here, while the unit and classification repositories
        /// take them as plain int.
        /// </summary>
        IEnumerable<TipoHora> DameListaTiposHora(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        TipoTrabajo DameTipoTrabajo(string p_gptrabtip_cod);
        IEnumerable<TipoTrabajo> DameListaTiposTrabajo(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        TipoTurno DameTipoTurno(string p_gpturnotip_cod);
        IEnumerable<TipoTurno> DameListaTiposTurno(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        public record TipoHora(string Cod, string Descrip, string Gptrabtip_cod);
        public record TipoTrabajo(string Cod, string Descrip);
        public record TipoTurno(string Cod, decimal H_dispo);
    }
}
