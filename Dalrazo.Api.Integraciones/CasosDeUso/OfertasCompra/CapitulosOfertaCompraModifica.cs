/*
 * Changes a purchase-offer chapter with JSON Patch and returns it as stored afterwards. The call
 * order is fixed: ExisteCapitulo, then DameCapitulo, then OperacionesJsonPatch.Aplica on that
 * record, then ModificaCapitulo with the patched copy under the original key, then DameCapitulo
 * again for the response.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasCompra;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OfertasCompra;

/// <summary>
/// Modifica un capítulo de una revisión de una oferta de compra con operaciones JSON Patch.
/// </summary>
public class CapitulosOfertaCompraModifica : ICapitulosOfertaCompraModifica
{
    private readonly IRepositorioDeOfertasCompra m_repositorio;

    public CapitulosOfertaCompraModifica(IRepositorioDeOfertasCompra p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICapitulosOfertaCompraModifica.CapituloOfertaCompra Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, JsonPatchOperacion[] p_peticion)
    {
        // Unknown keys stop here with NoEncontradoException, before any read, patch or write.
        if (!m_repositorio.ExisteCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo))
            throw new NoEncontradoException($"No existe el capítulo {p_capitulo} de la revisión {p_n_revision} de la oferta de compra {p_ggofetip_cod} {p_n_ofe}.");
        // Aplica's result replaces l_registro, but the chapter key used for saving still comes
        // from the arguments, not from it.
        var l_registro = OperacionesJsonPatch.Aplica(m_repositorio.DameCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo), p_peticion);
        m_repositorio.ModificaCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, l_registro);
        // Reading back after saving makes the response show what the repository holds, rather than
        // the patched copy that was sent to ModificaCapitulo.
        l_registro = m_repositorio.DameCapitulo(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo);
        return new ICapitulosOfertaCompraModifica.CapituloOfertaCompra(
            l_registro.Ggofetip_cod, l_registro.N_ofe, l_registro.Orden, l_registro.Detilin_sn, l_registro.Descrip, l_registro.Pj_margen,
            l_registro.C_diasplazo, l_registro.Opcion);
    }
}
