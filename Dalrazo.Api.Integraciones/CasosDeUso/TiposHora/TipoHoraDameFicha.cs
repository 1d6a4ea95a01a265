/*
 * Returns one hour type by code, mapping the code, description and work-type code from the
 * repository record.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposHora;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposHora;

/// <summary>
/// Ficha de un tipo de hora.
/// </summary>
public class TipoHoraDameFicha : ITipoHoraDameFicha
{
    private readonly IRepositorioDeTipos m_repositorio;

    public TipoHoraDameFicha(IRepositorioDeTipos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITipoHoraDameFicha.TipoHora Ejecuta(string p_gphoratip_cod)
    {
        // A null from DameTipoHora means the code is unknown and is turned into
        // NoEncontradoException quoting it.
        var l_registro = m_repositorio.DameTipoHora(p_gphoratip_cod)
            ?? throw new NoEncontradoException($"No existe el tipo de hora '{p_gphoratip_cod}'.");
        return new ITipoHoraDameFicha.TipoHora(l_registro.Cod, l_registro.Descrip, l_registro.Gptrabtip_cod);
    }
}
