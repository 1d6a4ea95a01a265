/*
 * Creates a purchase offer for a company and returns it as the interface's OfertaCompra record.
 * The repository's Crea does the work; this class only turns a null result into
 * NoEncontradoException and copies the sixteen returned fields.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Alta de una oferta de compra del tipo de oferta de la empresa, con su primera revisión.
/// </summary>
public class OfertasCompraCrea : IOfertasCompraCrea
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public OfertasCompraCrea(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOfertasCompraCrea.OfertaCompra Ejecuta(string p_empgrupo_cod, string p_emp_cod)
    {
        // The code reads a null from Crea as the company having no purchase offer type. Callers
        // therefore see it as not found rather than as an invalid request.
        var l_registro = m_repositorio.Crea(p_empgrupo_cod, p_emp_cod)
            ?? throw new NoEncontradoException($"La empresa {p_emp_cod} del grupo {p_empgrupo_cod} no tiene tipo de oferta de compra.");
        return new IOfertasCompraCrea.OfertaCompra(
            l_registro.Ggofetip_cod, l_registro.N_ofe, l_registro.Ggclipr_cod, l_registro.Rsocial_cod, l_registro.F_ofe, l_registro.Atte,
            l_registro.Su_ref_ofe, l_registro.Rsocdir_dirfac, l_registro.Rsocdir_direnv, l_registro.Ggmenvio_cod, l_registro.I_linext,
            l_registro.I_ofeext, l_registro.Monedas_cod, l_registro.Ggestado_cod, l_registro.Gvagente_cod, l_registro.N_revision);
    }
}
