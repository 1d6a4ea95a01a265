/*
 * Returns one warehouse of a company group. Ejecuta checks existence with the repository and
 * throws NoEncontradoException with the quoted code when the warehouse is absent. Otherwise it
 * loads the row with Dame and copies the code, description and two dates into
 * IAlmacenesDameFicha.Almacen.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Almacenes;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Almacenes;

/// <summary>
/// Ficha de un almacén.
/// </summary>
public class AlmacenesDameFicha : IAlmacenesDameFicha
{
    private readonly IRepositorioDeAlmacenes m_repositorio;

    public AlmacenesDameFicha(IRepositorioDeAlmacenes p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IAlmacenesDameFicha.Almacen Ejecuta(string p_empgrupo_cod, string p_gaalmnom_cod)
    {
        if (!m_repositorio.Existe(p_empgrupo_cod, p_gaalmnom_cod))
            throw new NoEncontradoException($"No existe el almacén '{p_gaalmnom_cod}'.");
        var l_registro = m_repositorio.Dame(p_empgrupo_cod, p_gaalmnom_cod);
        return new IAlmacenesDameFicha.Almacen(l_registro.Cod, l_registro.Descrip, l_registro.F_alta, l_registro.F_baja);
    }
}
