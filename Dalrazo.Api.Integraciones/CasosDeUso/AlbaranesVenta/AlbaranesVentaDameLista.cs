/*
 * Returns a page of sales delivery notes for one company group and company, mapped to the list
 * record of the use-case interface. Ejecuta passes the optional filter and order straight to the
 * repository's DameLista and fills in defaults for page and page size. It then projects each row
 * field by field into IAlbaranesVentaDameLista.AlbaranVenta and materialises the result as an
 * array.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.AlbaranesVenta;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.CasosDeUso.AlbaranesVenta;

/// <summary>
/// Lista de albaranes de venta de una empresa.
/// </summary>
public class AlbaranesVentaDameLista : IAlbaranesVentaDameLista
{
    private readonly IRepositorioDeAlbaranesVenta m_repositorio;

    public AlbaranesVentaDameLista(IRepositorioDeAlbaranesVenta p_repositorio)
    {
        m_repositorio = p_repositorio;
    }

    public IAlbaranesVentaDameLista.AlbaranVenta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        // The ! operators only silence nullable warnings, so an absent filter or order reaches the
        // repository as null. Without paging values the call becomes page 1 with int.MaxValue
        // elements; for example (null, null) gives (1, 2147483647). ToArray runs the whole
        // projection before returning.
        return m_repositorio.DameLista(p_empgrupo_cod, p_emp_cod, p_filtros!, p_orden!, p_pagina ?? 1, p_elementos ?? int.MaxValue)
            .Select(r => new IAlbaranesVentaDameLista.AlbaranVenta(
                r.Ggalbtip_cod, r.N_albaran, r.Empgrupo_opc, r.Emp_opc, r.Tip_vc_opc, r.Ggclipr_cod, r.Central_cod, r.F_albaran, r.Atte, r.Su_ref_alb,
                r.Rsocial_opc, r.Rsocdirfac_cod, r.Rsocial_condi, r.Rsocdirenv_cod, r.Rsoccondi_cod, r.Rsocdomic_cod, r.Rsocvacnom_cod, r.Cif_fob,
                r.Val_sn, r.Impr_sn, r.Portpag_sn, r.C_bultos, r.C_peso, r.C_volumen, r.Gatariftip_cod, r.I_linext, r.I_albext, r.Monedas_cod,
                r.Parifija_sn, r.I_paridad, r.Ggestado_cod, r.Ggvehiculo_cod, r.Ggmenvio_cod, r.Gvfacnivel_cod, r.Cfatolin_cfejerc,
                r.Cfatolin_cfatodiari, r.Cfatolin_refer, r.Cfatolin_linea, r.Facturas_cfivalibro, r.Facturas_factutipo, r.N_factura, r.Ggestcampa_cod,
                r.Albgtos_sn, r.N_exped, r.Hist_sn, r.F_creacion, r.F_modificacion, r.Gvagente_cod, r.Ggaval_cod, r.F_valor, r.Ggclipr_fac,
                r.Ggbloqsit_n_sec, r.Gaalmnom_trasp, r.Rsocial_direnv, r.Ggclipr_bloqueo, r.I_portes, r.I_portes_fijo, r.Ggfacagrup_cod, r.F_impr,
                r.Rsocial_trans, r.Rsocdir_trans, r.Ggmodtr_cod, r.Cfivalibro_cod, r.Cfivaclase_cod, r.N_in_cmr, r.Parifija_sn_alb, r.I_paridad_alb,
                r.N_cert, r.Enviado_sn, r.Origen_portpag, r.Ggestcampa_mkt, r.Audsid, r.Tipo_doc, r.Spficint_id_envio, r.Spficint_origen,
                r.Spficint_tipo_doc, r.Cfivazon_def, r.Consumido_sn))
            .ToArray();
    }
}
