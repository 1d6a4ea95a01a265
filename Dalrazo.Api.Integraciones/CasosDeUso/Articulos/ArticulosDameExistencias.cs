/*
 * Returns the stock quantities of one article in one warehouse after three repository checks, run
 * in order: company group, then article, then article in warehouse. Each check result passes
 * through Comprueba, so the first failing step stops the call and neither the later checks nor
 * DameExistencias run. The stock figures are read and copied into the result only when all three
 * checks report Ok.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Articulos;

/// <summary>
/// Existencias de un artículo en un almacén, tras verificar el grupo de empresas, el artículo y el almacén.
/// </summary>
public class ArticulosDameExistencias : IArticulosDameExistencias
{
    private readonly IRepositorioDalrazoDeArticulos m_repositorio;

    public ArticulosDameExistencias(IRepositorioDalrazoDeArticulos p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IArticulosDameExistencias.Existencias Ejecuta(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod)
    {
        Comprueba(m_repositorio.VerificaEmpresa(p_empgrupo_cod), $"No existe el grupo de empresas '{p_empgrupo_cod}'.");
        Comprueba(m_repositorio.VerificaArticulo(p_empgrupo_cod, p_gaart_cod), $"No existe el artículo '{p_gaart_cod}'.");
        Comprueba(m_repositorio.VerificaAlmacen(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod),
            $"El artículo '{p_gaart_cod}' no tiene existencias en el almacén '{p_gaalmnom_cod}'.");
        var l_registro = m_repositorio.DameExistencias(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod);
        return new IArticulosDameExistencias.Existencias(l_registro.C_uni1, l_registro.C_uni2, l_registro.C_dispo1);
    }

    /// <summary>
    /// An ArticuloBaja result always throws ArgumentException with its fixed text and ignores
    /// p_mensaje. Any other value that is not Ok throws NoEncontradoException with p_mensaje. The
    /// ArticuloBaja test must come first, or that case would fall into the not-found branch.
    /// </summary>
    private static void Comprueba(IRepositorioDalrazoDeArticulos.VerificacionArticulo p_resultado, string p_mensaje)
    {
        if (p_resultado == IRepositorioDalrazoDeArticulos.VerificacionArticulo.ArticuloBaja)
            throw new ArgumentException("El artículo está de baja.");
        if (p_resultado != IRepositorioDalrazoDeArticulos.VerificacionArticulo.Ok)
            throw new NoEncontradoException(p_mensaje);
    }
}
