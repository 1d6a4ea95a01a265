/*
 * Returns one phase of the main route of a routing-sheet revision for an item. The revision date
 * arrives as text and is parsed first, and the main route number is asked of the repository rather
 * than the caller; Existe then guards DameFase, and the phase's thirty-one fields are copied into
 * a FaseEstandar record.
 */
using System.Globalization;
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.HojasRuta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.HojasRuta;

/// <summary>
/// Una fase de la ruta principal de una revisión de la hoja de ruta de un artículo.
/// </summary>
public class HojasRutaDameFaseRutaPrincipal : IHojasRutaDameFaseRutaPrincipal
{
    private readonly IRepositorioDeHojasRuta m_repositorio;

    public HojasRutaDameFaseRutaPrincipal(IRepositorioDeHojasRuta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IHojasRutaDameFaseRutaPrincipal.FaseEstandar Ejecuta(string p_empgrupo_cod, string p_gaart_cod, string p_f_revision, int p_fase)
    {
        // ParseExact accepts only a four-digit year, a two-digit month and a two-digit day joined
        // by hyphens; anything else throws FormatException before the repository is touched, and
        // the invariant culture keeps the result independent of server settings.
        var l_fecha = DateTime.ParseExact(p_f_revision, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        var l_ruta = m_repositorio.DameRutaPrincipal();
        if (!m_repositorio.Existe(p_empgrupo_cod, p_gaart_cod, l_fecha, l_ruta, p_fase))
            throw new NoEncontradoException($"No existe la fase {p_fase} de la ruta {l_ruta} de la hoja de ruta del artículo '{p_gaart_cod}'.");
        var l_fase = m_repositorio.DameFase(p_empgrupo_cod, p_gaart_cod, l_fecha, l_ruta, p_fase);
        return new IHojasRutaDameFaseRutaPrincipal.FaseEstandar(l_fase.Fase, l_fase.Ruta, l_fase.F_revision, l_fase.Asubcontr_sn,
            l_fase.Descrip, l_fase.T_preparmaq, l_fase.T_maquina, l_fase.T_transporte, l_fase.Codagrup, l_fase.Prodminexig,
            l_fase.Prodopt, l_fase.Progcnc, l_fase.C_pormolde, l_fase.F_caducidad, l_fase.Emp_cod, l_fase.Gpsecc_cod,
            l_fase.Gpmaqgrupo_cod, l_fase.Gpoperac_cod, l_fase.Gaclatip_cod, l_fase.Gaclasif_cod, l_fase.C_desde,
            l_fase.Fase_asoc, l_fase.Obser, l_fase.Tip_vcap, l_fase.Ggestado_cod, l_fase.Gptrabtip_cod, l_fase.Pr_ultsubc,
            l_fase.Gpmaq_cod, l_fase.Tip_vc, l_fase.Ggclipr_cod, l_fase.C_recursos);
    }
}
