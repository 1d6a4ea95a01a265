/*
 * Returns one chapter of a purchase-offer revision, keyed by group, company, offer type, offer
 * number, revision and chapter number. ExisteCapitulo guards the read, and DameCapitulo's record
 * is copied into eight fields of the interface's CapituloOfertaCompra.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Ficha de un capítulo de una revisión de una oferta de compra.
/// </summary>
public class CapitulosCompraDameFicha : ICapitulosCompraDameFicha
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public CapitulosCompraDameFicha(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICapitulosCompraDameFicha.CapituloOfertaCompra Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
    {
        // The existence check comes first because DameCapitulo's result is used without a null
        // test; the message names the chapter, revision and offer but not the group or company.
        if (!m_repositorio.ExisteCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo))
            throw new NoEncontradoException($"No existe el capítulo {p_capitulo} de la revisión {p_n_revision} de la oferta de compra {p_ggofetip_cod} {p_n_ofe}.");
        var l_registro = m_repositorio.DameCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo);
        return new ICapitulosCompraDameFicha.CapituloOfertaCompra(
            l_registro.Ggofetip_cod, l_registro.N_ofe, l_registro.Orden, l_registro.Detilin_sn, l_registro.Descrip, l_registro.Pj_margen,
            l_registro.C_diasplazo, l_registro.Opcion);
    }
}
