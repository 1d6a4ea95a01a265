/*
 * Reads one revision of a purchase offer, identified by offer type, number and revision number
 * within a group and company. The flow matches OfertasCompraDameFicha: ExisteRevision guards,
 * DameRevision fetches, and the row is copied into the interface's RevisionOfertaCompra. That
 * record carries the full revision field set rather than the sixteen-field offer summary.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Ficha de una revisión de una oferta de compra.
/// </summary>
public class RevisionesOfertaCompraDameFicha : IRevisionesOfertaCompraDameFicha
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public RevisionesOfertaCompraDameFicha(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IRevisionesOfertaCompraDameFicha.RevisionOfertaCompra Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
    {
        // The revision number is part of the key. An existing offer asked for a revision it does
        // not have still fails here as not found, and the message names both the revision and the
        // offer.
        if (!m_repositorio.ExisteRevision(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision))
            throw new NoEncontradoException($"No existe la revisión {p_n_revision} de la oferta de compra {p_ggofetip_cod} {p_n_ofe}.");
        var l_registro = m_repositorio.DameRevision(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision);
        // The arguments are positional and must follow the record's constructor order.
        // RevisionesOfertaCompraDameLista maps the same fields in the same order, so the two
        // outputs stay alike only if both are edited together.
        return new IRevisionesOfertaCompraDameFicha.RevisionOfertaCompra(
            l_registro.Ggofetip_cod, l_registro.N_ofe, l_registro.Empgrupo_opc, l_registro.Tip_vcap_opc, l_registro.Ggclipr_cod,
            l_registro.Central_cod, l_registro.Rsocial_cod, l_registro.F_ofe, l_registro.Atte, l_registro.Su_ref_ofe,
            l_registro.Rsocial_opc, l_registro.Rsocdir_dirfac, l_registro.Rsocdir_direnv, l_registro.Rsoccondi_cod,
            l_registro.Rsocvacnom_cod, l_registro.Ggmenvio_cod, l_registro.Rsocdomic_cod, l_registro.Cif_fob, l_registro.Impr_sn,
            l_registro.Portpag_sn, l_registro.Gatariftip_cod, l_registro.I_linext, l_registro.I_ofeext, l_registro.Monedas_cod,
            l_registro.I_paridad, l_registro.Ggestado_cod, l_registro.Gvfacnivel_cod, l_registro.Ggestcampa_cod, l_registro.Ggplazotip_cod,
            l_registro.Hist_sn, l_registro.Rsocial_condi, l_registro.Ggaval_f_vencim, l_registro.Ggaval_cod, l_registro.F_creacion,
            l_registro.F_modificacion, l_registro.Gvagente_cod, l_registro.Ggclipr_fac, l_registro.Ggofetip_rev, l_registro.N_ofe_rev,
            l_registro.N_revision, l_registro.Rsocial_direnv, l_registro.Parifija_sn, l_registro.Ggbloqsit_n_sec,
            l_registro.Ggclipr_bloqueo, l_registro.Ggfacagrup_cod, l_registro.F_impr, l_registro.Cfivalibro_cod, l_registro.Cfivaclase_cod,
            l_registro.Enviado_sn, l_registro.Origen_portpag, l_registro.F_caducidad, l_registro.Ggestcampa_mkt, l_registro.Cfivazon_def);
    }
}
