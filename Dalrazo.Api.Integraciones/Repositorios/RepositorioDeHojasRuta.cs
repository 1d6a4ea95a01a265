/*
 * Reads article routing sheets from PostgreSQL through a shared NpgsqlDataSource: revisions, the
 * phases of a revision, and the classifications of a phase. Each method gives the Dame or
 * DameLista helper a table name and an anonymous object of key columns. The key grows by one
 * column per level: group and article select revisions, then the revision date, route and phase
 * narrow the rows further. The main route number is read from configuration in the constructor and
 * kept for the life of the instance.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeHojasRuta;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Hojas de ruta de los artículos, sus fases y las clasificaciones de estas, en las tablas hojas_ruta, hojas_ruta_fases y
/// hojas_ruta_clasificaciones; la ruta principal, en el ajuste HojasRuta:RutaPrincipal.
/// </summary>
public class RepositorioDeHojasRuta : IRepositorioDeHojasRuta
{
    private readonly NpgsqlDataSource m_fuente;
    private readonly int m_ruta_principal;

    public RepositorioDeHojasRuta(NpgsqlDataSource p_fuente, IConfiguration p_configuracion)
    {
        m_fuente = p_fuente;
        // GetValue<int> yields 0 when HojasRuta:RutaPrincipal is absent. Because the value is
        // copied into a field here, later configuration changes do not reach this instance.
        m_ruta_principal = p_configuracion.GetValue<int>("HojasRuta:RutaPrincipal");
    }

    public int DameRutaPrincipal() => m_ruta_principal;

    public bool Existe(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase)
    {
        // Existence is a full fetch of the phase tested against null, so it runs the same query as
        // DameFase.
        return DameFase(p_empgrupo_cod, p_gaart_cod, p_fecha, p_ruta, p_fase) != null;
    }

    public FaseEstandar DameFase(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase)
    {
        // The key includes the revision date and the route, so the same phase number under another
        // revision or route is a different row. The null-forgiving operator only silences the
        // compiler, and Existe relies on a null result for a missing phase.
        return m_fuente.Dame<FaseEstandar>("hojas_ruta_fases", new
        {
            empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod, f_revision = p_fecha, ruta = p_ruta, fase = p_fase
        })!;
    }

    public IEnumerable<FaseEstandar> DameListaFases(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, Condicion p_filtros,
        Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // A null page becomes 1 and a null size becomes int.MaxValue. Passing both as null asks
        // for every phase of the revision, across all routes, on one page.
        return m_fuente.DameLista<FaseEstandar>("hojas_ruta_fases",
            new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod, f_revision = p_fecha },
            p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public IEnumerable<FaseEstandar> DameListaFasesRuta(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta,
        Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<FaseEstandar>("hojas_ruta_fases",
            new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod, f_revision = p_fecha, ruta = p_ruta },
            p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public IEnumerable<Valor> DameListaClasificaciones(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase,
        Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // The key reaches down to a single phase, so only that phase's classifications are paged.
        return m_fuente.DameLista<Valor>("hojas_ruta_clasificaciones",
            new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod, f_revision = p_fecha, ruta = p_ruta, fase = p_fase },
            p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }

    public Revision DameRevision(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha)
    {
        return m_fuente.Dame<Revision>("hojas_ruta", new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod, f_revision = p_fecha })!;
    }

    public IEnumerable<Revision> DameListaRevisiones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_filtros, Ordenacion p_orden,
        int? p_pagina, int? p_elementos)
    {
        return m_fuente.DameLista<Revision>("hojas_ruta", new { empgrupo_cod = p_empgrupo_cod, gaart_cod = p_gaart_cod },
            p_filtros, p_orden, p_pagina ?? 1, p_elementos ?? int.MaxValue);
    }
}
