/*
 * Reads one code definition by its key from the code repository, after checking that it exists,
 * and copies four of its values into the response.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Codificaciones;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Codificaciones;

/// <summary>
/// Ficha de una codificación.
/// </summary>
public class CodificacionDameFicha : ICodificacionDameFicha
{
    private readonly IRepositorioDeCodificaciones m_repositorio;

    public CodificacionDameFicha(IRepositorioDeCodificaciones p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ICodificacionDameFicha.Codificaciones Ejecuta(string p_cod)
    {
        // Checking first makes a missing key surface as NoEncontradoException before DameFicha is
        // ever called.
        if (!m_repositorio.Existe(p_cod))
            throw new NoEncontradoException($"No existe la codificación '{p_cod}'.");
        var l_registro = m_repositorio.DameFicha(p_cod);
        // Values go to the response constructor by position, so their order must match its
        // parameters.
        return new ICodificacionDameFicha.Codificaciones(l_registro.Cod, l_registro.Num_sn, l_registro.N_digitos, l_registro.Automatico_sn);
    }
}
