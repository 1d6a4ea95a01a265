/*
 * Adds a line to a chapter of a purchase-offer revision and returns the created line. After
 * ExisteCapitulo confirms the chapter, CreaLinea is given only the chapter key, so the new line
 * number and every initial value come from the repository. The record it returns is then copied
 * field by field into the interface's LineaOfertaCompra.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Alta de la siguiente línea de un capítulo de una oferta de compra.
/// </summary>
public class LineasCapituloOfertaCompraCrea : ILineasCapituloOfertaCompraCrea
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public LineasCapituloOfertaCompraCrea(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ILineasCapituloOfertaCompraCrea.LineaOfertaCompra Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
    {
        // A missing chapter ends in NoEncontradoException before CreaLinea is called.
        if (!m_repositorio.ExisteCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo))
            throw new NoEncontradoException($"No existe el capítulo {p_capitulo} de la revisión {p_n_revision} de la oferta de compra {p_ggofetip_cod} {p_n_ofe}.");
        // The record returned by the repository is the only source of the response; nothing is
        // read again after creation.
        var l_registro = m_repositorio.CreaLinea(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo);
        // The constructor is positional, and its order differs from the key-first order of the
        // other records: it starts with Gatariftip_cod and reaches Emp_cod, Ggofetip_cod and N_ofe
        // only later. Keep each argument aligned with the record's parameter, because same-typed
        // neighbours, such as the pairs of amounts or unit types, would compile if swapped.
        return new ILineasCapituloOfertaCompraCrea.LineaOfertaCompra(
            l_registro.Gatariftip_cod, l_registro.I_brutogrp, l_registro.I_netogrp, l_registro.Cfivazon_cod, l_registro.Obser,
            l_registro.N_lin_dto, l_registro.Ggdtotip_cod, l_registro.I_cosmedio_fijo_sn, l_registro.Cfivatip_cod, l_registro.Mostrar_sn,
            l_registro.Origen_lin, l_registro.Ggestcampa_cod, l_registro.I_portes, l_registro.I_financ, l_registro.I_dtorecgrl,
            l_registro.Pj_margen, l_registro.Origen_precio, l_registro.Pj_margen_aut, l_registro.I_impu, l_registro.N_opor,
            l_registro.Motivo_acep_dom, l_registro.Motivo_rech_dom, l_registro.Ggclatip_acep, l_registro.Ggclasif_acep,
            l_registro.Ggclasif_rech, l_registro.Ggclatip_rech, l_registro.Emp_cod, l_registro.Ggofetip_cod, l_registro.N_ofe,
            l_registro.N_lin, l_registro.Descrip, l_registro.C_uni1, l_registro.C_uni2, l_registro.Pr_precio, l_registro.I_netoext,
            l_registro.I_netoemp, l_registro.I_brutoemp, l_registro.I_costmedio, l_registro.Hist_sn, l_registro.Item, l_registro.F_entrprev,
            l_registro.Ggplazotip_cod, l_registro.Ggofecapit_orden, l_registro.Cfcta_cod, l_registro.Emp_opc, l_registro.Empgrupo_opc,
            l_registro.Gaalmnom_cod, l_registro.Gaart_cod, l_registro.Pr_base, l_registro.Impr_sn, l_registro.I_comi, l_registro.C_serv1,
            l_registro.C_serv2, l_registro.C_unipr, l_registro.Gaunitip_uni1, l_registro.Gaunitip_uni2, l_registro.Gaunitip_exped,
            l_registro.Gaunitip_presen, l_registro.Gaunitip_pr, l_registro.Usrnom_cre, l_registro.Usrnom_mod, l_registro.F_cre,
            l_registro.F_mod, l_registro.Tip_vc_pre, l_registro.Ggofetip_cod_pre, l_registro.N_ofe_pre, l_registro.N_lin_pre,
            l_registro.Ggofetip_cod_ori, l_registro.N_ofe_ori, l_registro.N_lin_ori);
    }
}
