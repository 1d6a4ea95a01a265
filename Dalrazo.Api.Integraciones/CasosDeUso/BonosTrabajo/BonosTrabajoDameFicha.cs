/*
 * Returns one work voucher of an operator, keyed by group, company, operator code, date and
 * sequence number. The date arrives as text and is parsed before the lookup. A null from
 * DameBonoTrabajo becomes NoEncontradoException, and a found voucher is copied into
 * IBonosTrabajoDameFicha.BonoTrabajo.
 */
using System.Globalization;
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.BonosTrabajo;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.BonosTrabajo;

/// <summary>
/// Ficha de un bono de trabajo de un operario.
/// </summary>
public class BonosTrabajoDameFicha : IBonosTrabajoDameFicha
{
    private readonly IRepositorioDeOperarios m_repositorio;

    public BonosTrabajoDameFicha(IRepositorioDeOperarios p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IBonosTrabajoDameFicha.BonoTrabajo Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod, string p_fecha, int p_n_sec)
    {
        // ParseExact with yyyy-MM-dd and the invariant culture accepts only a four-digit year and
        // a two-digit month and day separated by hyphens. Any other text throws FormatException
        // before the repository is called.
        var l_fecha = DateTime.ParseExact(p_fecha, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        var l_bono = m_repositorio.DameBonoTrabajo(p_empgrupo_cod, p_emp_cod, p_gpoper_cod, l_fecha, p_n_sec)
            ?? throw new NoEncontradoException($"No existe el bono {p_n_sec} del operario '{p_gpoper_cod}' del {p_fecha}.");
        return new IBonosTrabajoDameFicha.BonoTrabajo(l_bono.Gpoper_cod, l_bono.Fecha, l_bono.N_sec, l_bono.Horacomi, l_bono.Horafin,
            l_bono.Horas, l_bono.C_uni1ok, l_bono.C_uni2ok, l_bono.Gphoratip_cod, l_bono.Gptrabtip_cod, l_bono.Gpoftip_cod,
            l_bono.N_orden, l_bono.N_fase, l_bono.Gpsecc_cod, l_bono.Gpmaq_cod, l_bono.Gpmaqgrupo_cod, l_bono.Obser);
    }
}
