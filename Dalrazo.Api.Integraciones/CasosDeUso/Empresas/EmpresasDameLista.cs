/*
 * Lists companies with no group or company scope of its own, only caller filters, order and
 * paging, each returned with its group code and name plus its own code and name.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Empresas;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.Empresas;

/// <summary>
/// Lista de empresas.
/// </summary>
public class EmpresasDameLista : IEmpresasDameLista
{
    private readonly IRepositorioDeEmpresas m_repositorio;

    public EmpresasDameLista(IRepositorioDeEmpresas p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IEmpresasDameLista.Empresa[] Ejecuta(Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // The ! operators only silence nullable warnings; a null filter or order still reaches
        // DameLista as null. Paging defaults to page 1 of int.MaxValue elements.
        return m_repositorio.DameLista(p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IEmpresasDameLista.Empresa(r.Empgrupo_cod, r.Empgrupo_nombre, r.Cod, r.Nombre))
            .ToArray();
    }
}
