/*
 * Returns one article classification type by code. A single repository lookup is made, a null
 * result becomes NoEncontradoException, and the fields are then copied into the use case's record.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.TiposClasificacion;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.TiposClasificacion;

/// <summary>
/// Ficha de un tipo de clasificación de artículo.
/// </summary>
public class TiposClasificacionArticuloDameFicha : ITiposClasificacionArticuloDameFicha
{
    private readonly IRepositorioDeTiposClasificacion m_repositorio;

    public TiposClasificacionArticuloDameFicha(IRepositorioDeTiposClasificacion p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public ITiposClasificacionArticuloDameFicha.TipoClasificacionArticulo Ejecuta(string p_gaclatip_cod)
    {
        // One call serves as both check and load: Dame returning null is the only not-found signal
        // here, unlike the use cases that ask Existe first.
        var l_registro = m_repositorio.Dame(p_gaclatip_cod)
                         ?? throw new NoEncontradoException($"No existe el tipo de clasificación de artículo '{p_gaclatip_cod}'.");
        // Seven fields are copied by position, so their order must match the output constructor.
        return new ITiposClasificacionArticuloDameFicha.TipoClasificacionArticulo(l_registro.Cod, l_registro.Descrip, l_registro.Num_sn,
            l_registro.N_digitos, l_registro.N_decim, l_registro.Codlibre_sn, l_registro.Gaclatip_pad);
    }
}
