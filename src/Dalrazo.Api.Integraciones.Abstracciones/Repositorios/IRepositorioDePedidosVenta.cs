using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    /// <summary>
    /// Repositorio con funcionalidad relacionada con los pedidos de venta
    /// </summary>
    public interface IRepositorioDePedidosVenta
    {
        /// <summary>
        /// Indica si existe algún pedido de venta para empresa concreta con los datos dados. 
        /// </summary>
        /// <param name="p_empgrupo_cod">Empresa del pedido de venta</param>
        /// <param name="p_emp_cod">Localización del pedido de venta</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido de venta</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <returns>Devuelve <see langword="true"/> si la empresa contiene un pedido de venta con los datos dados y <see langword="false"/> en caso contrario.</returns>
        bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido);

        /// <summary>
        /// Dame un pedido de venta para empresa concreta con los datos dados. 
        /// </summary>
        /// <param name="p_empgrupo_cod">Empresa del pedido de venta</param>
        /// <param name="p_emp_cod">Localización del pedido de venta</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido de venta</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <returns>Pedido de venta con los datos dados.</returns>
        PedidoVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido);

        /// <summary>
        /// Dame una lista de pedidos de venta para una empresa concreta que cumplen con las condiciones y la ordenación dada. 
        /// </summary>
        /// <param name="p_empgrupo_cod">Filtrar por empresa del pedido de venta</param>
        /// <param name="p_emp_cod">Filtrar por localización del pedido de venta</param>
        /// <param name="p_condicion">Condiciones para los pedidos de venta</param>
        /// <param name="p_orden">Ordenación de los pedidos de venta</param>
        /// <param name="p_pagina">Número de página que corresponde</param>
        /// <param name="p_elementos">Número de elementos por página</param>
        /// <returns>Enumerable del tipo <see cref="PedidoVenta"/></returns>
        IEnumerable<PedidoVenta> DameLista(string? p_empgrupo_cod, string? p_emp_cod, Condicion? p_condicion, Ordenacion? p_orden, int p_pagina, int p_elementos);

        /// <summary>
        /// Dame una línea de un pedido de venta para empresa concreta con los datos dados. 
        /// </summary>
        /// <param name="p_empgrupo_cod">Empresa de la línea del pedido de venta</param>
        /// <param name="p_emp_cod">Localización de la línea del pedido de venta</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido de venta</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_n_lin">Línea</param>
        /// <returns>Línea del pedido de venta con los datos dados.</returns>
        LineaPedidoVenta DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin);

        /// <summary>
        /// Dame una lista de líneas de un pedido de venta para una empresa concreta que cumplen con las condiciones, la ordenación y la página dada. 
        /// </summary>
        /// <param name="p_empgrupo_cod">Empresa de la línea del pedido de venta</param>
        /// <param name="p_emp_cod">Localización de la línea del pedido de venta</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido de venta</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_condicion">Condiciones para las líneas del pedido de venta</param>
        /// <param name="p_orden">Ordenación de las líneas del pedido de venta</param>
        /// <param name="p_pagina">Número de página que corresponde</param>
        /// <param name="p_elementos">Número de elementos por página</param>
        /// <returns>Enumerable del tipo <see cref="LineaPedidoVenta"/></returns>
        IEnumerable<LineaPedidoVenta> DameListaLineas(string? p_empgrupo_cod, string? p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion? p_condicion, Ordenacion? p_orden, int p_pagina, int p_elementos);

        /// <summary>
        /// Crea un pedido de venta y sus líneas con el siguiente número de su tipo.
        /// </summary>
        /// <param name="p_empgrupo_cod">Empresa del pedido de venta</param>
        /// <param name="p_emp_cod">Localización del pedido de venta</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido de venta</param>
        /// <param name="p_ggclipr_cod">Cliente del pedido</param>
        /// <param name="p_f_ped">Fecha del pedido</param>
        /// <param name="p_ggestado_cod">Estado</param>
        /// <param name="p_ggmenvio_cod">Método de envío</param>
        /// <param name="p_portpag_sn">Portes pagados</param>
        /// <param name="p_atte">Atte</param>
        /// <param name="p_su_ref_ped">Su referencia del pedido</param>
        /// <param name="p_rsocdir_env">Dirección de entrega</param>
        /// <param name="p_rsocdir_fac">Dirección de facturación</param>
        /// <param name="p_lineas">Líneas del pedido</param>
        /// <returns>El pedido creado, con las descripciones de sus códigos y sus importes.</returns>
        PedidoCreado Crea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_ggclipr_cod, DateTime p_f_ped, string p_ggestado_cod, string p_ggmenvio_cod, string p_portpag_sn, string? p_atte, string? p_su_ref_ped, string? p_rsocdir_env, string? p_rsocdir_fac, IEnumerable<LineaNueva> p_lineas);

        /// <summary>
        /// Confirma líneas de un pedido de venta: crea su albarán de venta y marca las líneas servidas.
        /// </summary>
        /// <param name="p_empgrupo_cod">Empresa del pedido de venta</param>
        /// <param name="p_emp_cod">Localización del pedido de venta</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido de venta</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_ggalbtip_cod">Tipo del albarán</param>
        /// <param name="p_n_albaran">Número del albarán, o null para el siguiente de su tipo</param>
        /// <param name="p_f_albaran">Fecha del albarán</param>
        /// <param name="p_su_ref_alb">Referencia del cliente</param>
        /// <param name="p_lineas">Líneas confirmadas</param>
        void Confirma(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_ggalbtip_cod, int? p_n_albaran, DateTime p_f_albaran, string? p_su_ref_alb, IEnumerable<LineaConfirmada> p_lineas);

        /// <summary>
        /// Proyección de un pedido de venta
        /// </summary>
        public record PedidoVenta(string Ggpedtip_cod, int N_pedido, string Empgrupo_opc, string Tip_vcap_opc, int Ggclipr_cod, int? Central_cod, DateTime F_ped, string Atte, string Su_ref_ped, string Rsocial_opc, string Rsocdir_fac, string Rsocial_condi, string Rsocdir_env, string Rsoccondi_cod, string Rsocdomic_cod, string Rsocvacnom_cod, string Cif_fob, string Impr_sn, string Portpag_sn, string Gatariftip_cod, decimal I_linext, decimal I_pedext, string Monedas_cod, string Parifija_sn, decimal I_paridad, string Ggestado_cod, string Ggmenvio_cod, int? Gvfacnivel_cod, string Ggestcampa_cod, string Hist_sn, DateTime? F_facautini, DateTime? F_facautfin, int? C_mesesper, DateTime? Ggaval_f_vencim, string Ggaval_cod, string Ggvehiculo_cod, int? N_exped, DateTime? F_creacion, DateTime? F_modificacion, int? Gvagente_cod, DateTime? F_valor, int Ggclipr_fac, int? Ggbloqsit_n_sec, string Rsocial_direnv, string Ggpedtip_rev, int N_pedido_rev, int N_revision, string Ggclipr_bloqueo, string Ggfacagrup_cod, DateTime? F_impr, string Rsocial_trans, string Rsocdir_trans, string Ggmodtr_cod, string Cfivalibro_cod, string Cfivaclase_cod, string Gaalmnom_trasp, string Enviado_sn, string Origen_portpag, string Movi_esrp, string Ggestcampa_mkt, long? Id_envio, string Ggpedficint_origen, string Albval_sn, string Cfivazon_def, DateTime? F_planif, DateTime? F_recog, DateTime? F_planif_secun, DateTime? F_recog_secun);

        /// <summary>
        /// Pedido de venta recién creado, con las descripciones de sus códigos y sus importes
        /// </summary>
        public record PedidoCreado(string Ggpedtip_cod, string Ggpedtip_des, int N_pedido, int Ggclipr_cod, string Ggclipr_nom, int? Gvagente_cod, string Gvagente_nom, DateTime F_pedido, string Ggestado_cod, string Ggestado_des, string Rsocial_cod, string Rsocial_nom, string Monedas_cod, string Monedas_des, string Ggmenvio_cod, string Ggmenvio_des, string Portpag, string Atte, decimal Importe_lineas, decimal Importe_dto, decimal Importe_impu, decimal Importe_total, string Hist_sn);

        /// <summary>
        /// Línea de un pedido de venta nuevo
        /// </summary>
        public record LineaNueva(string Gaart_cod, string Descrip, string Gaalmnom_cod, decimal C_uni1, string Gaunitip_uni1, decimal C_uni2, string Gaunitip_uni2, decimal C_unipr, string Gaunitip_pr, decimal? Pr_precio, DateTime? F_entrprev);

        /// <summary>
        /// Línea confirmada de un pedido de venta, con sus lotes
        /// </summary>
        public record LineaConfirmada(int N_lin, string Gaalmnom_cod, decimal C_uni1, string Gaunitip_uni1, decimal? C_uni2, string Gaunitip_uni2, LoteConfirmado[] Lotes);

        /// <summary>
        /// Lote de una línea confirmada de un pedido de venta
        /// </summary>
        public record LoteConfirmado(string Lote, string Gaubic_cod, decimal C_uni1, decimal? C_uni2);

        /// <summary>
        /// Proyección de una línea de un pedido de venta
        /// </summary>
        public record LineaPedidoVenta(string Ggpedtip_cod, int N_pedido, int N_lin, string Empgrupo_opc, string Emp_opc, string Gaart_cod, string Descrip, string Gaalmnom_cod, decimal C_uni1, decimal C_uni2, decimal Pr_precio, decimal I_brutoemp, decimal I_netoext, decimal I_netoemp, string Cfcta_cod, string Hist_sn, string Ggplazotip_cod, decimal? C_resfirm1, decimal? C_resfirm2, DateTime? F_entrprev, DateTime? F_entrconf, decimal I_costmedio, string Lanzam_prior, string Tip_vc_opc, string Ggofetip_cod, int? Ggofelin_n_ofe, int? Ggofelin_n_lin, decimal? I_comi, decimal? I_portes, decimal? I_financ, decimal? I_dtorecgrl, decimal? C_serv1, decimal? C_serv2, string Obser, string Devol_val_vcm, decimal? C_anul1, decimal? C_anul2, string Ggaval_cod, int? N_prefactura, decimal? C_unipr, string Gaunitip_uni1, string Gaunitip_uni2, string Gaunitip_exped, string Gaunitip_presen, string Gaunitip_pr, int? N_lin_dto, string Ggdtotip_cod, string I_cosmedio_fijo_sn, string Cfivatip_cod, string Mostrar_sn, string Origen_lin, string Ggestcampa_cod, string Gatariftip_pultcom_act, decimal? Pj_margen, string Origen_precio, decimal? Pj_margen_aut, decimal? I_impu, string Info_contraparte, string Gatariftip_cod, decimal? I_brutogrp, decimal? I_netogrp, string Cfivazon_cod, int? N_lin_dto_temp, string Etiq_impr_sn, string Sattip_cod, int? N_contrato, int? N_sec_cont, string Sat_prped_sn);
    }
}
