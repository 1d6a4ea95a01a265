/*
 * Returns the conversion factor between two unit types, checking with Existe before reading the
 * record with DameFicha.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Equivalencias;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Equivalencias;

/// <summary>
/// Ficha de una equivalencia entre dos tipos de unidad.
/// </summary>
public class EquivalenciaDameFicha : IEquivalenciaDameFicha
{
    private readonly IRepositorioDeEquivalencias m_repositorio;

    public EquivalenciaDameFicha(IRepositorioDeEquivalencias p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IEquivalenciaDameFicha.Equivalencia Ejecuta(string p_gaunitip_cod_1, string p_gaunitip_cod_2)
    {
        // The two codes are passed in the given order, and the message names them as from the
        // first to the second; factor12 is returned as stored, with no arithmetic here.
        if (!m_repositorio.Existe(p_gaunitip_cod_1, p_gaunitip_cod_2))
            throw new NoEncontradoException($"No existe la equivalencia de '{p_gaunitip_cod_1}' a '{p_gaunitip_cod_2}'.");
        var l_registro = m_repositorio.DameFicha(p_gaunitip_cod_1, p_gaunitip_cod_2);
        return new IEquivalenciaDameFicha.Equivalencia(l_registro.gaunitip_cod_1, l_registro.gaunitip_cod_2, l_registro.factor12);
    }
}
