/*
 * Creates a sales order for a client and returns it with its descriptive fields. Ejecuta checks
 * the client within the group, calls the repository's Crea with the lines converted to LineaNueva,
 * and maps the returned row into the interface's Pedido. The shared s_enumerados serializer turns
 * the port-payment enum into its name for storage. It also turns the stored strings back into the
 * Portpag and Hist_sn enums.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.PedidosVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Api.Integraciones.CasosDeUso.PedidosVenta;

/// <summary>
/// Alta de un pedido de venta de un cliente, con el siguiente número de su tipo; los portes se guardan con su valor en la API ("PAGADOS").
/// </summary>
public class PedidosVentaCrea : IPedidosVentaCrea
{
    /// <summary>
    /// StringEnumConverter makes enums go out and come back as member names rather than numbers.
    /// For example, the member PAGADOS is stored as the text PAGADOS.
    /// </summary>
    private static readonly JsonSerializer s_enumerados = JsonSerializer.Create(new JsonSerializerSettings { Converters = { new StringEnumConverter() } });

    private readonly IRepositorioDePedidosVenta m_repositorio;
    private readonly IRepositorioDeClientes m_clientes;

    public PedidosVentaCrea(IRepositorioDePedidosVenta p_repositorio, IRepositorioDeClientes p_clientes)
    {
        m_repositorio = p_repositorio;
        m_clientes = p_clientes;
    }

    public IPedidosVentaCrea.Pedido Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_Ggpedtip_cod, int p_Ggclipr_cod, DateTime? p_F_pedido,
        string p_Ggestado_cod, string p_Ggmenvio_cod, IPedidosVentaCrea.PedidoPortPag p_Portpag, string p_Atte, string p_Su_ref_ped, string p_Rsocdir_env,
        string p_Rsocdir_fac, IPedidosVentaCrea.PedidoLinea[] p_Lineas)
    {
        // The client is looked up by group only, not by company, and this check runs before Crea,
        // so an unknown client never reaches the repository.
        if (!m_clientes.Existe(p_empgrupo_cod, p_Ggclipr_cod))
            throw new NoEncontradoException($"No existe el cliente {p_Ggclipr_cod} del grupo '{p_empgrupo_cod}'.");
        // A missing order date becomes DateTime.Today. Lines are passed as a projection of
        // p_Lineas, each mapped field by field to LineaNueva.
        var l_registro = m_repositorio.Crea(p_empgrupo_cod, p_emp_cod, p_Ggpedtip_cod, p_Ggclipr_cod, p_F_pedido ?? DateTime.Today, p_Ggestado_cod,
            p_Ggmenvio_cod, JToken.FromObject(p_Portpag, s_enumerados).ToString(), p_Atte, p_Su_ref_ped, p_Rsocdir_env, p_Rsocdir_fac,
            p_Lineas.Select(l => new IRepositorioDePedidosVenta.LineaNueva(l.Gaart_cod, l.Descrip, l.Gaalmnom_cod, l.C_uni1, l.Gaunitip_uni1, l.C_uni2,
                l.Gaunitip_uni2, l.C_unipr, l.Gaunitip_pr, l.Pr_precio, l.F_entrprev)));
        // Portpag and Hist_sn come back as strings and are parsed to enums by name with the same
        // serializer. A stored string that names no member makes that conversion throw.
        return new IPedidosVentaCrea.Pedido(
            l_registro.Ggpedtip_cod, l_registro.Ggpedtip_des, l_registro.N_pedido, l_registro.Ggclipr_cod, l_registro.Ggclipr_nom, l_registro.Gvagente_cod,
            l_registro.Gvagente_nom, l_registro.F_pedido, l_registro.Ggestado_cod, l_registro.Ggestado_des, l_registro.Rsocial_cod, l_registro.Rsocial_nom,
            l_registro.Monedas_cod, l_registro.Monedas_des, l_registro.Ggmenvio_cod, l_registro.Ggmenvio_des,
            new JValue(l_registro.Portpag).ToObject<IPedidosVentaCrea.Pedido.PedidoPortPag>(s_enumerados), l_registro.Atte, l_registro.Importe_lineas,
            l_registro.Importe_dto, l_registro.Importe_impu, l_registro.Importe_total,
            new JValue(l_registro.Hist_sn).ToObject<IPedidosVentaCrea.Pedido.PedidoHist_sn>(s_enumerados));
    }
}
