/*
 * Answers stock questions for an article in a warehouse. It reads the existencias row and turns
 * the presence of the group, the article and its stock row into a VerificacionArticulo value. Each
 * check is one key lookup through the ConsultaDeLista helpers.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDalrazoDeArticulos;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Existencias de artículos por almacén, en la tabla existencias, con sus verificaciones sobre empresas y articulos.
/// </summary>
public class RepositorioDalrazoDeArticulos : IRepositorioDalrazoDeArticulos
{
    private readonly NpgsqlDataSource m_fuente;

    public RepositorioDalrazoDeArticulos(NpgsqlDataSource p_fuente)
    {
        m_fuente = p_fuente;
    }

    public Existencias DameExistencias(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod)
    {
        return m_fuente.Dame<Existencias>("existencias", new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod, gaalmnom_cod = p_gaalmnom_cod })!;
    }

    /// <summary>
    /// Any company row carrying the group code is enough for Ok.
    /// </summary>
    public VerificacionArticulo VerificaEmpresa(string p_empgrupo_cod)
    {
        return m_fuente.Dame<IRepositorioDeEmpresas.Empresa>("empresas", new { empgrupo_cod = p_empgrupo_cod }) == null
            ? VerificacionArticulo.NoExiste
            : VerificacionArticulo.Ok;
    }

    /// <summary>
    /// A missing article gives NoExiste. A withdrawal date at or before the current local time
    /// gives ArticuloBaja, so one dated tomorrow still gives Ok.
    /// </summary>
    public VerificacionArticulo VerificaArticulo(string p_empgrupo_cod, string p_gaart_cod)
    {
        var l_articulo = m_fuente.Dame<IRepositorioDeArticulos.Articulo>("articulos", new { empgrupo_cod = p_empgrupo_cod, cod = p_gaart_cod });
        if (l_articulo == null)
            return VerificacionArticulo.NoExiste;
        return l_articulo.F_baja <= DateTime.Now ? VerificacionArticulo.ArticuloBaja : VerificacionArticulo.Ok;
    }

    /// <summary>
    /// An article counts as present in a warehouse only when an existencias row exists for that
    /// group, article and warehouse, whatever the row holds.
    /// </summary>
    public VerificacionArticulo VerificaAlmacen(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod)
    {
        return DameExistencias(p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod) == null
            ? VerificacionArticulo.ArticuloNoEnAlmacen
            : VerificacionArticulo.Ok;
    }
}
