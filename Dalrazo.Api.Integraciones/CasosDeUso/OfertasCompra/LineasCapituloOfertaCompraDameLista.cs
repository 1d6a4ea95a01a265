/*
 * Returns the lines of one chapter of a purchase offer revision, one page at a time. Ejecuta
 * passes the key, filter, order and paging straight to the repository's DameListaLineas. It then
 * copies each returned row field by field into the interface's LineaOfertaCompra record and
 * materializes the result as an array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Lista de líneas de un capítulo de una oferta de compra.
/// </summary>
public class LineasCapituloOfertaCompraDameLista : ILineasCapituloOfertaCompraDameLista
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public LineasCapituloOfertaCompraDameLista(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ILineasCapituloOfertaCompraDameLista.LineaOfertaCompra[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // The ! marks only silence nullable warnings, so a null filter or order reaches the
        // repository as null. A missing page becomes 1 and a missing size becomes int.MaxValue, so
        // a caller that gives neither asks for every line in one page. The record arguments are
        // positional, so a new field must keep the record's constructor order.
        return m_repositorio.DameListaLineas(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new ILineasCapituloOfertaCompraDameLista.LineaOfertaCompra(
                r.Gatariftip_cod, r.I_brutogrp, r.I_netogrp, r.Cfivazon_cod, r.Obser, r.N_lin_dto, r.Ggdtotip_cod, r.I_cosmedio_fijo_sn,
                r.Cfivatip_cod, r.Mostrar_sn, r.Origen_lin, r.Ggestcampa_cod, r.I_portes, r.I_financ, r.I_dtorecgrl, r.Pj_margen,
                r.Origen_precio, r.Pj_margen_aut, r.I_impu, r.N_opor, r.Motivo_acep_dom, r.Motivo_rech_dom, r.Ggclatip_acep,
                r.Ggclasif_acep, r.Ggclasif_rech, r.Ggclatip_rech, r.Emp_cod, r.Ggofetip_cod, r.N_ofe, r.N_lin, r.Descrip, r.C_uni1,
                r.C_uni2, r.Pr_precio, r.I_netoext, r.I_netoemp, r.I_brutoemp, r.I_costmedio, r.Hist_sn, r.Item, r.F_entrprev,
                r.Ggplazotip_cod, r.Ggofecapit_orden, r.Cfcta_cod, r.Emp_opc, r.Empgrupo_opc, r.Gaalmnom_cod, r.Gaart_cod, r.Pr_base,
                r.Impr_sn, r.I_comi, r.C_serv1, r.C_serv2, r.C_unipr, r.Gaunitip_uni1, r.Gaunitip_uni2, r.Gaunitip_exped, r.Gaunitip_presen,
                r.Gaunitip_pr, r.Usrnom_cre, r.Usrnom_mod, r.F_cre, r.F_mod, r.Tip_vc_pre, r.Ggofetip_cod_pre, r.N_ofe_pre, r.N_lin_pre,
                r.Ggofetip_cod_ori, r.N_ofe_ori, r.N_lin_ori))
            .ToArray();
    }
}
