/*
 * Returns one OF type of a company, found by group, company and type code, as code and
 * description.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposOf;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposOf;

/// <summary>
/// Ficha de un tipo de OF de una empresa.
/// </summary>
public class TipoOfDameFicha : ITipoOfDameFicha
{
    private readonly IRepositorioDeOfs m_repositorio;

    public TipoOfDameFicha(IRepositorioDeOfs p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITipoOfDameFicha.TipoOf Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod)
    {
        // A null from DameTipoOf raises NoEncontradoException; the message names only the type
        // code, not the group or company.
        var l_registro = m_repositorio.DameTipoOf(p_empgrupo_cod, p_emp_cod, p_gpoftip_cod)
            ?? throw new NoEncontradoException($"No existe el tipo de OF '{p_gpoftip_cod}'.");
        return new ITipoOfDameFicha.TipoOf(l_registro.Cod, l_registro.Descrip);
    }
}
