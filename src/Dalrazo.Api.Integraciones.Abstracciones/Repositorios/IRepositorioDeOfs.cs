/*
 * Declares a read contract for manufacturing-order data at three nested levels: order types,
 * orders of a type, and phases of an order. Every lookup is scoped by a company-group code and a
 * company code. Each deeper level adds the key of the level above, so fetching a phase needs the
 * type code, the order number and the phase number. The list methods share the same filter, sort
 * and optional page arguments.
 */
using Dalrazo.Filtros;
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
	public interface IRepositorioDeOfs
	{  
        /// <summary>
        /// The returned records carry no group or company code, so callers must keep those scoping
        /// values themselves.
        /// </summary>
        record TipoOf(string Cod, string Descrip);
        TipoOf DameTipoOf(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod);
        IEnumerable<TipoOf> DameListaTiposOf(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion p_condicion,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos);

        /// <summary>
        /// Gpoftip_cod and N_orden match the p_gpoftip_cod and p_n_orden arguments of ExisteOf and
        /// DameOrdenFabricacion, forming an order's key within a company.
        /// </summary>
        record OrdenFabricacion(
            string Gpoftip_cod,
            int N_orden,
            string Hist_sn,
            string Descrip,
            decimal? C_afabric,
            string Gaart_cod,
            string Ggestado_cod,
            int? Ggclipr_cod,
            System.DateTime? F_topefin);
        /// <summary>
        /// Returns only a flag, so callers can test an order's full key without receiving its
        /// record.
        /// </summary>
        bool ExisteOf(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gpoftip_cod,
            int p_n_orden);

        OrdenFabricacion DameOrdenFabricacion(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gpoftip_cod,
            int p_n_orden);

        IEnumerable<OrdenFabricacion> DameListaOrdenesFabricacion(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion p_condicion,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos);
        /// <summary>
        /// Gpoftip_cod, N_orden and N_fase together identify a phase; the first two link it to its
        /// OrdenFabricacion.
        /// </summary>
        record Fase(
            string Gpoftip_cod,
            int N_orden,
            int N_fase,
            string Asubcontr_sn,
            string Descrip,
            decimal? T_preparmaq,
            decimal? T_maquina,
            string Obser,
            DateTime? F_prevcomi,
            DateTime? F_prevfin,
            string Estado,
            string Gpsecc_cod,
            string Gpmaqgrupo_cod,
            string Gpmaq_cod,
            int? Gpoperac_cod,
            string Hist_sn,
            int? Fase_asoc,
            string Tip_vcap,
            string Ggestado_cod,
            string Gptrabtip_cod,
            DateTime? F_realfin,
            string Planif_sn,
            string Tip_vc,
            int? Ggclipr_cod,
            string Gpoper_cod,
            string Ccnok_tip_vci,
            int? Ccnok_n_nok,
            int? C_recursos,
            DateTime? F_entrega,
            string Lanzam_prior,
            string Progcnc,
            string Ggestcampa_cod,
            string Gaart_apl,
            int? N_fase_apl,
            decimal? T_maquina_rev);

        Fase DameFase(
            string p_empgrupo_cod, 
            string p_emp_cod,
            string p_gpoftip_cod,
            int p_n_orden,
            int p_n_fase);
        /// <summary>
        /// Unlike the other list methods, this one also takes the parent order's type code and
        /// number alongside the shared filter, sort and page arguments.
        /// </summary>
        IEnumerable<Fase> DameListaFases(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gpoftip_cod,
            int p_n_orden,
            Condicion p_condicion,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos);
    }
}
