/*
 * Returns one work type by its code, as code and description, through a single repository lookup.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposTrabajo;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposTrabajo;

/// <summary>
/// Ficha de un tipo de trabajo.
/// </summary>
public class TipoTrabajoDameFicha : ITipoTrabajoDameFicha
{
    private readonly IRepositorioDeTipos m_repositorio;

    public TipoTrabajoDameFicha(IRepositorioDeTipos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITipoTrabajoDameFicha.TipoTrabajo Ejecuta(string p_gptrabtip_cod)
    {
        // DameTipoTrabajo returning null is treated as not found and reported with
        // NoEncontradoException naming the code.
        var l_registro = m_repositorio.DameTipoTrabajo(p_gptrabtip_cod)
            ?? throw new NoEncontradoException($"No existe el tipo de trabajo '{p_gptrabtip_cod}'.");
        return new ITipoTrabajoDameFicha.TipoTrabajo(l_registro.Cod, l_registro.Descrip);
    }
}
