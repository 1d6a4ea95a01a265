/*
 * Returns one shift type by code, copying its code and H_dispo from the repository record.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposTurno;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposTurno;

/// <summary>
/// Ficha de un tipo de turno.
/// </summary>
public class TipoTurnoDameFicha : ITipoTurnoDameFicha
{
    private readonly IRepositorioDeTipos m_repositorio;

    public TipoTurnoDameFicha(IRepositorioDeTipos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITipoTurnoDameFicha.TipoTurno Ejecuta(string p_gpturnotip_cod)
    {
        // A null from DameTipoTurno is the not-found case and raises NoEncontradoException quoting
        // the code that was asked for.
        var l_registro = m_repositorio.DameTipoTurno(p_gpturnotip_cod)
            ?? throw new NoEncontradoException($"No existe el tipo de turno '{p_gpturnotip_cod}'.");
        return new ITipoTurnoDameFicha.TipoTurno(l_registro.Cod, l_registro.H_dispo);
    }
}
