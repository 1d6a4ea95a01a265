/*
 * Reads one manufacturing order by order type and number. ExisteOf is checked before
 * DameOrdenFabricacion, so a missing order ends in NoEncontradoException. The found row is then
 * copied into the interface's OrdenFabricacion with nine fields.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OrdenesFabricacion;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.OrdenesFabricacion;

/// <summary>
/// Ficha de una orden de fabricación.
/// </summary>
public class OfsDameFicha : IOfsDameFicha
{
    private readonly IRepositorioDeOfs m_repositorio;

    public OfsDameFicha(IRepositorioDeOfs p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOfsDameFicha.OrdenFabricacion Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden)
    {
        // The result of DameOrdenFabricacion is used without a null test. It must therefore only
        // be reached after this check passes.
        if (!m_repositorio.ExisteOf(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden))
            throw new NoEncontradoException($"No existe la OF '{p_gpoftip_cod}' {p_n_orden}.");
        var l_registro = m_repositorio.DameOrdenFabricacion(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden);
        return new IOfsDameFicha.OrdenFabricacion(l_registro.Gpoftip_cod, l_registro.N_orden, l_registro.Hist_sn, l_registro.Descrip,
            l_registro.C_afabric, l_registro.Gaart_cod, l_registro.Ggestado_cod, l_registro.Ggclipr_cod, l_registro.F_topefin);
    }
}
