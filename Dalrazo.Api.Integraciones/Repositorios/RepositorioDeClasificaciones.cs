using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;
using Npgsql;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeClasificaciones;

namespace Dalrazo.Api.Integraciones.Repositorios;

/// <summary>
/// Clasificaciones de una entidad (articulo, cliente o proveedor) y sus valores, en las tablas clasificaciones_{entidad} y valores_clasificacion_{entidad}.
/// </summary>
public class RepositorioDeClasificaciones : IRepositorioDeClasificaciones
{
    private readonly NpgsqlDataSource m_fuente;
    private readonly string m_clasificaciones;
    private readonly string m_valores;

    /// <summary>
    /// Sobre las tablas de p_entidad; los casos de uso de clasificaciones lo crean con la entidad pedida,
    /// y el valor por omisión deja que el contenedor de dependencias, que registra todo repositorio, pueda construirlo.
    /// </summary>
    public RepositorioDeClasificaciones(NpgsqlDataSource p_fuente, string p_entidad = "articulo")
    {
        if (p_entidad is not ("articulo" or "cliente" or "proveedor"))
            throw new ArgumentException($"La entidad '{p_entidad}' no tiene clasificaciones.");
        m_fuente = p_fuente;
        m_clasificaciones = "clasificaciones_" + p_entidad;
        m_valores = "valores_clasificacion_" + p_entidad;
    }

    public bool Existe(string p_clatip_cod) => Dame(p_clatip_cod) != null;

    public bool EsLibre(string p_clatip_cod) => Dame(p_clatip_cod)?.Codlibre_sn == "S";

    public Clasificacion Dame(string p_clatip_cod) => m_fuente.Dame<Clasificacion>(m_clasificaciones, new { cod = p_clatip_cod })!;

    public IEnumerable<Clasificacion> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Clasificacion>(m_clasificaciones, null, p_condicion, p_orden, p_pagina, p_elementos);
    }

    public IEnumerable<Valor> DameValores(string p_clatip_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return m_fuente.DameLista<Valor>(m_valores, new { clatip_cod = p_clatip_cod }, p_condicion, p_orden, p_pagina, p_elementos);
    }
}
