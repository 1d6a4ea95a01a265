/*
 * Reads one operator of a company by code. A null from DameOperario becomes NoEncontradoException;
 * otherwise the seven fields are copied into the interface's Operario record.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Operarios;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Operarios;

/// <summary>
/// Ficha de un operario de una empresa.
/// </summary>
public class OperariosDameFicha : IOperariosDameFicha
{
    private readonly IRepositorioDeOperarios m_repositorio;

    public OperariosDameFicha(IRepositorioDeOperarios p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IOperariosDameFicha.Operario Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod)
    {
        // There is no separate existence check here. The null result itself is the not-found
        // signal, and the message quotes the operator code.
        var l_registro = m_repositorio.DameOperario(p_empgrupo_cod, p_emp_cod, p_gpoper_cod)
            ?? throw new NoEncontradoException($"No existe el operario '{p_gpoper_cod}'.");
        return new IOperariosDameFicha.Operario(l_registro.Cod, l_registro.Nombre, l_registro.Gpsecc_cod, l_registro.Gpcateg_cod,
            l_registro.Gpcalentip_cod, l_registro.Gpmaqgrupo_cod, l_registro.Gpmaq_cod);
    }
}
