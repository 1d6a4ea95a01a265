namespace Dalrazo.Api.Integraciones.CasosDeUso;

/// <summary>
/// El elemento pedido no existe.
/// </summary>
public class NoEncontradoException : Exception
{
    public NoEncontradoException(string p_mensaje) : base(p_mensaje) { }
}
