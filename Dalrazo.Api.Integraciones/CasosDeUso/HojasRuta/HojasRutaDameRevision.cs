/*
 * Returns one revision of an item's routing sheet, found by group, item code and revision date,
 * with five of its fields.
 */
using System.Globalization;
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.HojasRuta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.CasosDeUso.HojasRuta;

/// <summary>
/// Una revisión de la hoja de ruta de un artículo.
/// </summary>
public class HojasRutaDameRevision : IHojasRutaDameRevision
{
    private readonly IRepositorioDeHojasRuta m_repositorio;

    public HojasRutaDameRevision(IRepositorioDeHojasRuta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IHojasRutaDameRevision.Revision? Ejecuta(string p_empgrupo_cod, string p_gaart_cod, string p_f_revision)
    {
        // The text date is parsed with the exact yyyy-MM-dd pattern; the original string, not the
        // parsed value, is echoed in the not-found message.
        var l_fecha = DateTime.ParseExact(p_f_revision, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        // A null from DameRevision becomes NoEncontradoException, so this method either returns a
        // record or throws.
        var l_revision = m_repositorio.DameRevision(p_empgrupo_cod, p_gaart_cod, l_fecha)
            ?? throw new NoEncontradoException($"No existe la revisión del {p_f_revision} de la hoja de ruta del artículo '{p_gaart_cod}'.");
        return new IHojasRutaDameRevision.Revision(l_revision.F_revision, l_revision.Revision_cod, l_revision.Obser,
            l_revision.C_basestru, l_revision.Gaunitip_base);
    }
}
