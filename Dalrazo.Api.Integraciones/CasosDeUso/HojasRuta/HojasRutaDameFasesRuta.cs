/*
 * Lists the phases of a chosen route in a routing-sheet revision for an item, with filters, order
 * and paging. The revision date string is parsed first, then each repository row is mapped to the
 * same thirty-one phase fields as the main-route phase lookup.
 */
using System.Globalization;
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.HojasRuta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.HojasRuta;

/// <summary>
/// Lista de fases de una ruta de una revisión de la hoja de ruta de un artículo.
/// </summary>
public class HojasRutaDameFasesRuta : IHojasRutaDameFasesRuta
{
    private readonly IRepositorioDeHojasRuta m_repositorio;

    public HojasRutaDameFasesRuta(IRepositorioDeHojasRuta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IHojasRutaDameFasesRuta.FaseEstandar[] Ejecuta(string p_empgrupo_cod, string p_gaart_cod, string p_f_revision, int p_ruta,
        Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // The format is exactly yyyy-MM-dd under the invariant culture; a date without zero
        // padding fails with FormatException.
        var l_fecha = DateTime.ParseExact(p_f_revision, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        // A null page and size default to 1 and int.MaxValue, which returns all matching phases in
        // one page.
        return m_repositorio.DameListaFasesRuta(p_empgrupo_cod, p_gaart_cod, l_fecha, p_ruta, p_filtros, p_orden, p_pagina ?? 1,
                p_elementos ?? int.MaxValue)
            .Select(r => new IHojasRutaDameFasesRuta.FaseEstandar(r.Fase, r.Ruta, r.F_revision, r.Asubcontr_sn, r.Descrip,
                r.T_preparmaq, r.T_maquina, r.T_transporte, r.Codagrup, r.Prodminexig, r.Prodopt, r.Progcnc, r.C_pormolde,
                r.F_caducidad, r.Emp_cod, r.Gpsecc_cod, r.Gpmaqgrupo_cod, r.Gpoperac_cod, r.Gaclatip_cod, r.Gaclasif_cod,
                r.C_desde, r.Fase_asoc, r.Obser, r.Tip_vcap, r.Ggestado_cod, r.Gptrabtip_cod, r.Pr_ultsubc, r.Gpmaq_cod, r.Tip_vc,
                r.Ggclipr_cod, r.C_recursos))
            .ToArray();
    }
}
