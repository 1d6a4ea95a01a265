/*
 * Reads one purchase offer by group, company, offer type and number. Existe is asked first and
 * Dame only afterwards, so a missing offer surfaces as NoEncontradoException. The found record is
 * then copied into the interface's OfertaCompra, with the same sixteen fields in the same order
 * that OfertasCompraCrea returns.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Ficha de una oferta de compra.
/// </summary>
public class OfertasCompraDameFicha : IOfertasCompraDameFicha
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public OfertasCompraDameFicha(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOfertasCompraDameFicha.OfertaCompra Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
    {
        // Keep this check ahead of Dame. The result of Dame is used without a null test, so Dame
        // must only be reached for keys that Existe accepted.
        if (!m_repositorio.Existe(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe))
            throw new NoEncontradoException($"No existe la oferta de compra {p_ggofetip_cod} {p_n_ofe}.");
        var l_registro = m_repositorio.Dame(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe);
        return new IOfertasCompraDameFicha.OfertaCompra(
            l_registro.Ggofetip_cod, l_registro.N_ofe, l_registro.Ggclipr_cod, l_registro.Rsocial_cod, l_registro.F_ofe, l_registro.Atte,
            l_registro.Su_ref_ofe, l_registro.Rsocdir_dirfac, l_registro.Rsocdir_direnv, l_registro.Ggmenvio_cod, l_registro.I_linext,
            l_registro.I_ofeext, l_registro.Monedas_cod, l_registro.Ggestado_cod, l_registro.Gvagente_cod, l_registro.N_revision);
    }
}
