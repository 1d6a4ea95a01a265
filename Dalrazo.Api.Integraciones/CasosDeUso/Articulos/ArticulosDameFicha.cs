/*
 * Returns one article of a company group. An Existe check on group and article code guards the
 * Dame call, so an unknown code ends in NoEncontradoException naming that code. The loaded row is
 * copied into IArticulosDameFicha.Articulo, twelve fields in constructor order.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Articulos;

/// <summary>
/// Ficha de un artículo.
/// </summary>
public class ArticulosDameFicha : IArticulosDameFicha
{
    private readonly IRepositorioDeArticulos m_repositorio;

    public ArticulosDameFicha(IRepositorioDeArticulos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IArticulosDameFicha.Articulo Ejecuta(string p_empgrupo_cod, string p_gaart_cod)
    {
        // Only the group and the article code are checked here; none of the article's dates are
        // looked at.
        if (!m_repositorio.Existe(p_empgrupo_cod, p_gaart_cod))
            throw new NoEncontradoException($"No existe el artículo '{p_gaart_cod}'.");
        var l_registro = m_repositorio.Dame(p_empgrupo_cod, p_gaart_cod);
        return new IArticulosDameFicha.Articulo(l_registro.Cod, l_registro.Descrip, l_registro.Descrip_ampl, l_registro.F_vigencia, l_registro.F_baja,
            l_registro.Gaunitip_uni1, l_registro.Gaunitip_uni2, l_registro.Gaunitip_pr, l_registro.Gaunitip_exped, l_registro.Gaunitip_presen,
            l_registro.Proveedor_cod, l_registro.Gaalmnom_def);
    }
}
