/*
 * Returns one classification definition of an entity. The repository is not injected: each call
 * builds a RepositorioDeClasificaciones over the shared NpgsqlDataSource, passing the entity
 * enum's name in lowercase as the second argument. It then checks existence before calling Dame
 * and copies six fields into the result.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clasificaciones;
using Dalrazo.Api.Integraciones.Repositorios;
using Npgsql;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Clasificaciones;

/// <summary>
/// Ficha de una clasificación de una entidad.
/// </summary>
public class ClasificacionesDameFicha : IClasificacionesDameFicha
{
    private readonly NpgsqlDataSource m_fuente;

    public ClasificacionesDameFicha(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public IClasificacionesDameFicha.Clasificacion Ejecuta(IClasificacionesDameFicha.Entidad p_entidad, string p_clatip_cod)
    {
        // ToString on the enum gives the member name, so a member named Abc becomes abc.
        var l_repositorio = new RepositorioDeClasificaciones(m_fuente, p_entidad.ToString().ToLowerInvariant());
        if (!l_repositorio.Existe(p_clatip_cod))
            throw new NoEncontradoException($"No existe la clasificación '{p_clatip_cod}'.");
        var l_registro = l_repositorio.Dame(p_clatip_cod);
        return new IClasificacionesDameFicha.Clasificacion(l_registro.Cod, l_registro.Descrip, l_registro.Num_sn, l_registro.N_digitos,
            l_registro.N_decim, l_registro.Codlibre_sn);
    }
}
