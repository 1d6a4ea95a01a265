/*
 * Adds a chapter to a revision of a purchase offer and returns the created chapter. The revision
 * is checked with ExisteRevision first. CreaCapitulo takes only the key, so the new chapter's
 * number and initial values come from the repository, and the record it returns is mapped to eight
 * fields.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Alta del siguiente capítulo de una revisión de una oferta de compra.
/// </summary>
public class CapitulosCompraCrea : ICapitulosCompraCrea
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public CapitulosCompraCrea(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICapitulosCompraCrea.CapituloOfertaCompra Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
    {
        // Checking the revision first turns an unknown offer or revision into
        // NoEncontradoException before CreaCapitulo is called.
        if (!m_repositorio.ExisteRevision(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision))
            throw new NoEncontradoException($"No existe la revisión {p_n_revision} de la oferta de compra {p_ggofetip_cod} {p_n_ofe}.");
        var l_registro = m_repositorio.CreaCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision);
        return new ICapitulosCompraCrea.CapituloOfertaCompra(
            l_registro.Ggofetip_cod, l_registro.N_ofe, l_registro.Orden, l_registro.Detilin_sn, l_registro.Descrip, l_registro.Pj_margen,
            l_registro.C_diasplazo, l_registro.Opcion);
    }
}
