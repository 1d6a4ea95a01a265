using Dalrazo.Api.Integraciones.CasosDeUso;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Traduce las excepciones de los casos de uso a respuestas HTTP: 404 y 400.
/// </summary>
public class FiltroDeExcepciones : IExceptionFilter
{
    public void OnException(ExceptionContext p_contexto)
    {
        p_contexto.Result = p_contexto.Exception switch
        {
            NoEncontradoException l_excepcion => new NotFoundObjectResult(l_excepcion.Message),
            ArgumentException or FormatException => new BadRequestObjectResult(p_contexto.Exception.Message),
            _ => null
        };
        p_contexto.ExceptionHandled = p_contexto.Result != null;
    }
}
