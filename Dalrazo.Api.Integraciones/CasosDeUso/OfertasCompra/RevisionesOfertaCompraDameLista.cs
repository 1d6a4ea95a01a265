/*
 * Lists every revision of one purchase offer. Unlike the other list use cases here, Ejecuta takes
 * no filter, order or paging, so the repository's DameListaRevisiones decides which rows come back
 * and in what order. Each row is mapped to RevisionOfertaCompra and the result is returned as an
 * array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Lista de revisiones de una oferta de compra.
/// </summary>
public class RevisionesOfertaCompraDameLista : IRevisionesOfertaCompraDameLista
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public RevisionesOfertaCompraDameLista(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IRevisionesOfertaCompraDameLista.RevisionOfertaCompra[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
    {
        // No existence check runs first, so an unknown offer is not reported as
        // NoEncontradoException here. The field list mirrors RevisionesOfertaCompraDameFicha,
        // position for position.
        return m_repositorio.DameListaRevisiones(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe)
            .Select(r => new IRevisionesOfertaCompraDameLista.RevisionOfertaCompra(
                r.Ggofetip_cod, r.N_ofe, r.Empgrupo_opc, r.Tip_vcap_opc, r.Ggclipr_cod, r.Central_cod, r.Rsocial_cod, r.F_ofe, r.Atte,
                r.Su_ref_ofe, r.Rsocial_opc, r.Rsocdir_dirfac, r.Rsocdir_direnv, r.Rsoccondi_cod, r.Rsocvacnom_cod, r.Ggmenvio_cod,
                r.Rsocdomic_cod, r.Cif_fob, r.Impr_sn, r.Portpag_sn, r.Gatariftip_cod, r.I_linext, r.I_ofeext, r.Monedas_cod, r.I_paridad,
                r.Ggestado_cod, r.Gvfacnivel_cod, r.Ggestcampa_cod, r.Ggplazotip_cod, r.Hist_sn, r.Rsocial_condi, r.Ggaval_f_vencim,
                r.Ggaval_cod, r.F_creacion, r.F_modificacion, r.Gvagente_cod, r.Ggclipr_fac, r.Ggofetip_rev, r.N_ofe_rev, r.N_revision,
                r.Rsocial_direnv, r.Parifija_sn, r.Ggbloqsit_n_sec, r.Ggclipr_bloqueo, r.Ggfacagrup_cod, r.F_impr, r.Cfivalibro_cod,
                r.Cfivaclase_cod, r.Enviado_sn, r.Origen_portpag, r.F_caducidad, r.Ggestcampa_mkt, r.Cfivazon_def))
            .ToArray();
    }
}
