create table if not exists empresas (
    empgrupo_cod    varchar not null,
    empgrupo_nombre varchar,
    cod             varchar not null,
    nombre          varchar,
    primary key (empgrupo_cod, cod)
);

create table if not exists tipos_hora (
    cod           varchar primary key,
    descrip       varchar,
    gptrabtip_cod varchar
);

create table if not exists tipos_trabajo (
    cod     varchar primary key,
    descrip varchar
);

create table if not exists tipos_turno (
    cod     varchar primary key,
    h_dispo numeric not null
);

create table if not exists tipos_unidad (
    cod      varchar primary key,
    descrip  varchar,
    redondeo numeric
);

create table if not exists equivalencias (
    gaunitip_cod_1 varchar not null,
    gaunitip_cod_2 varchar not null,
    factor12       numeric not null,
    primary key (gaunitip_cod_1, gaunitip_cod_2)
);

create table if not exists codificaciones (
    cod           varchar primary key,
    num_sn        varchar,
    n_digitos     integer,
    automatico_sn varchar
);

create table if not exists tipos_of (
    empgrupo_cod varchar not null,
    emp_cod      varchar not null,
    cod          varchar not null,
    descrip      varchar,
    primary key (empgrupo_cod, emp_cod, cod)
);

create table if not exists ofs (
    empgrupo_cod varchar not null,
    emp_cod      varchar not null,
    gpoftip_cod  varchar not null,
    n_orden      integer not null,
    hist_sn      varchar,
    descrip      varchar,
    c_afabric    numeric,
    gaart_cod    varchar,
    ggestado_cod varchar,
    ggclipr_cod  integer,
    f_topefin    timestamp,
    primary key (empgrupo_cod, emp_cod, gpoftip_cod, n_orden)
);

create table if not exists ofs_fases (
    empgrupo_cod   varchar not null,
    emp_cod        varchar not null,
    gpoftip_cod    varchar not null,
    n_orden        integer not null,
    n_fase         integer not null,
    asubcontr_sn   varchar,
    descrip        varchar,
    t_preparmaq    numeric,
    t_maquina      numeric,
    obser          varchar,
    f_prevcomi     timestamp,
    f_prevfin      timestamp,
    estado         varchar,
    gpsecc_cod     varchar,
    gpmaqgrupo_cod varchar,
    gpmaq_cod      varchar,
    gpoperac_cod   integer,
    hist_sn        varchar,
    fase_asoc      integer,
    tip_vcap       varchar,
    ggestado_cod   varchar,
    gptrabtip_cod  varchar,
    f_realfin      timestamp,
    planif_sn      varchar,
    tip_vc         varchar,
    ggclipr_cod    integer,
    gpoper_cod     varchar,
    ccnok_tip_vci  varchar,
    ccnok_n_nok    integer,
    c_recursos     integer,
    f_entrega      timestamp,
    lanzam_prior   varchar,
    progcnc        varchar,
    ggestcampa_cod varchar,
    gaart_apl      varchar,
    n_fase_apl     integer,
    t_maquina_rev  numeric,
    primary key (empgrupo_cod, emp_cod, gpoftip_cod, n_orden, n_fase)
);

create table if not exists operarios (
    empgrupo_cod   varchar not null,
    emp_cod        varchar not null,
    cod            varchar not null,
    nombre         varchar,
    gpsecc_cod     varchar,
    gpcateg_cod    varchar,
    gpcalentip_cod varchar,
    gpmaqgrupo_cod varchar,
    gpmaq_cod      varchar,
    primary key (empgrupo_cod, emp_cod, cod)
);

create table if not exists bonos_trabajo (
    empgrupo_cod   varchar not null,
    emp_cod        varchar not null,
    gpoper_cod     varchar not null,
    fecha          timestamp not null,
    n_sec          integer not null,
    horacomi       timestamp,
    horafin        timestamp,
    horas          numeric,
    c_uni1ok       numeric,
    c_uni2ok       numeric,
    gphoratip_cod  varchar,
    gptrabtip_cod  varchar,
    gpoftip_cod    varchar,
    n_orden        integer,
    n_fase         integer,
    gpsecc_cod     varchar,
    gpmaq_cod      varchar,
    gpmaqgrupo_cod varchar,
    obser          varchar,
    primary key (empgrupo_cod, emp_cod, gpoper_cod, fecha, n_sec)
);

create table if not exists hojas_ruta (
    empgrupo_cod  varchar not null,
    gaart_cod     varchar not null,
    f_revision    timestamp not null,
    revision_cod  varchar,
    obser         varchar,
    c_basestru    numeric not null,
    gaunitip_base varchar,
    primary key (empgrupo_cod, gaart_cod, f_revision)
);

create table if not exists hojas_ruta_fases (
    empgrupo_cod   varchar not null,
    gaart_cod      varchar not null,
    fase           integer not null,
    ruta           integer not null,
    f_revision     timestamp not null,
    asubcontr_sn   varchar,
    descrip        varchar,
    t_preparmaq    numeric,
    t_maquina      numeric not null,
    t_transporte   numeric,
    codagrup       varchar,
    prodminexig    numeric,
    prodopt        numeric,
    progcnc        varchar,
    c_pormolde     numeric,
    f_caducidad    timestamp,
    emp_cod        varchar,
    gpsecc_cod     varchar,
    gpmaqgrupo_cod varchar,
    gpoperac_cod   integer,
    gaclatip_cod   varchar,
    gaclasif_cod   varchar,
    c_desde        numeric,
    fase_asoc      integer,
    obser          varchar,
    tip_vcap       varchar,
    ggestado_cod   varchar,
    gptrabtip_cod  varchar,
    pr_ultsubc     numeric,
    gpmaq_cod      varchar,
    tip_vc         varchar,
    ggclipr_cod    integer,
    c_recursos     integer,
    primary key (empgrupo_cod, gaart_cod, f_revision, ruta, fase)
);

create table if not exists hojas_ruta_clasificaciones (
    empgrupo_cod varchar not null,
    gaart_cod    varchar not null,
    f_revision   timestamp not null,
    ruta         integer not null,
    fase         integer not null,
    clatip_cod   varchar not null,
    cod          varchar,
    descrip      varchar,
    f_baja       timestamp,
    obser        varchar,
    primary key (empgrupo_cod, gaart_cod, f_revision, ruta, fase, clatip_cod)
);

create table if not exists secciones (
    empgrupo_cod varchar not null,
    emp_cod      varchar not null,
    cod          varchar not null,
    descrip      varchar,
    primary key (empgrupo_cod, emp_cod, cod)
);

create table if not exists grupos_maquinas (
    empgrupo_cod   varchar not null,
    emp_cod        varchar not null,
    gpsecc_cod     varchar not null,
    cod            varchar not null,
    descrip        varchar,
    gpcalentip_cod varchar,
    gpcostotip_cod varchar,
    primary key (empgrupo_cod, emp_cod, gpsecc_cod, cod)
);

create table if not exists maquinas (
    empgrupo_cod   varchar not null,
    emp_cod        varchar not null,
    gpsecc_cod     varchar not null,
    gpmaqgrupo_cod varchar not null,
    cod            varchar not null,
    descrip        varchar,
    primary key (empgrupo_cod, emp_cod, gpsecc_cod, gpmaqgrupo_cod, cod)
);

create table if not exists clientes (
    cod           integer not null,
    nombre        varchar,
    rsocial_cod   varchar,
    rsocdir_fac   varchar,
    rsocial_condi varchar,
    rsoccondi_def varchar,
    rsocdir_env   varchar,
    rsocdir_pag   varchar,
    web           varchar,
    riesgocon     numeric,
    f_alta        timestamp,
    f_baja        timestamp,
    f_ult_ope     timestamp,
    ggmenvio_cod  varchar,
    ggestado_cod  varchar,
    gvagente_cod  integer,
    rsocdir_cor   varchar,
    empgrupo_cod  varchar not null,
    primary key (empgrupo_cod, cod)
);

create table if not exists clientes_clasificaciones (
    clatip_cod   varchar not null,
    cod          varchar,
    descrip      varchar,
    f_baja       timestamp,
    obser        varchar,
    empgrupo_cod varchar not null,
    ggclipr_cod  integer not null,
    primary key (empgrupo_cod, ggclipr_cod, clatip_cod)
);

create table if not exists clientes_direcciones (
    cod          varchar not null,
    nombre       varchar,
    dir          varchar,
    cod_postal   varchar,
    paises_cod   varchar,
    provi_cod    varchar,
    poblac_cod   varchar,
    poblac_nom   varchar,
    apartado     varchar,
    telefonos    varchar,
    telefax      varchar,
    ggclatip_cod varchar,
    ggclasif_cod varchar,
    e_mail       varchar,
    ggmenvio_cod varchar,
    empgrupo_cod varchar not null,
    ggclipr_cod  integer not null,
    primary key (empgrupo_cod, ggclipr_cod, cod)
);

create table if not exists clientes_contactos (
    contactip_cod varchar not null,
    nombre        varchar not null,
    telefonos     varchar,
    telefax       varchar,
    e_mail        varchar,
    comentario    varchar,
    telefmovil    varchar,
    empgrupo_cod  varchar not null,
    ggclipr_cod   integer not null,
    primary key (empgrupo_cod, ggclipr_cod, contactip_cod, nombre)
);

create table if not exists proveedores (
    cod                 integer not null,
    nombre              varchar,
    rsocial_cod         varchar,
    rsocial_opc         varchar,
    rsocdir_fac         varchar,
    rsocial_condi       varchar,
    rsoccondi_def       varchar,
    rsocvacnom_cod      varchar,
    rsocdomic_cod       varchar,
    rsocdir_env         varchar,
    rsocdir_pag         varchar,
    web                 varchar,
    riesgocon           numeric,
    portes_pd           varchar,
    albval_sn           varchar,
    detaliva_sn         varchar,
    tipfactalb          integer not null,
    gvfacnivel_cod      integer not null,
    autdoc_opc          varchar,
    n_copfactu          integer,
    n_copfaccli         integer,
    calidad_sn          varchar,
    f_alta              timestamp,
    f_baja              timestamp,
    ncodprove           varchar,
    calificacion        varchar,
    f_ult_ope           timestamp,
    ggmenvio_cod        varchar,
    ggvehiculo_cod      varchar,
    empgrupo_opc        varchar,
    monedas_cod         varchar,
    ggestado_cod        varchar,
    central_tip_vc      varchar,
    central_cod         integer,
    emp_master          varchar,
    gatariftip_def      varchar,
    idiomas_cod         varchar,
    usrnom_cre          varchar,
    usrnom_mod          varchar,
    f_creacion          timestamp,
    f_modificacion      timestamp,
    gvagente_cod        integer,
    usrnom_mod_rgo      varchar,
    ggclipr_fac         integer not null,
    gaunitip_pr         varchar,
    factutipo_cod       varchar,
    cfivalibro_cod      varchar,
    ggalbtip_cod        varchar,
    tr_viaopc           varchar,
    ggfacagrup_cod      varchar,
    rsocdir_cor         varchar,
    rgo_ilimitado       varchar,
    subcontrata_sn      varchar,
    empgrupo_vta        varchar,
    emp_vta             varchar,
    tip_vc_vta          varchar,
    ggpedtip_vta        varchar,
    gpoftip_vta         varchar,
    tip_vc_ggclatip_vta varchar,
    ggclatip_vta        varchar,
    modo_firma_fact     varchar,
    tipo_aplic_impu     varchar,
    disponibilidad_gne  varchar,
    gvagente_del        integer,
    empgrupo_cod        varchar not null,
    primary key (empgrupo_cod, cod)
);

create table if not exists proveedores_clasificaciones (
    clatip_cod   varchar not null,
    cod          varchar,
    descrip      varchar,
    f_baja       timestamp,
    obser        varchar,
    empgrupo_cod varchar not null,
    ggclipr_cod  integer not null,
    primary key (empgrupo_cod, ggclipr_cod, clatip_cod)
);

create table if not exists proveedores_contactos (
    contactip_cod varchar not null,
    nombre        varchar not null,
    telefonos     varchar,
    telefax       varchar,
    e_mail        varchar,
    comentario    varchar,
    telefmovil    varchar,
    empgrupo_cod  varchar not null,
    ggclipr_cod   integer not null,
    primary key (empgrupo_cod, ggclipr_cod, contactip_cod, nombre)
);

create table if not exists ofertas_venta (
    emp_cod         varchar not null,
    ggofetip_cod    varchar not null,
    n_ofe           integer not null,
    empgrupo_opc    varchar,
    tip_vcap_opc    varchar,
    ggclipr_cod     integer,
    central_cod     integer,
    rsocial_cod     varchar,
    f_ofe           timestamp not null,
    atte            varchar,
    su_ref_ofe      varchar,
    rsocial_opc     varchar,
    rsocdir_dirfac  varchar,
    rsocdir_direnv  varchar,
    rsoccondi_cod   varchar,
    rsocvacnom_cod  varchar,
    ggmenvio_cod    varchar,
    rsocdomic_cod   varchar,
    cif_fob         varchar,
    impr_sn         varchar,
    portpag_sn      varchar,
    gatariftip_cod  varchar,
    i_linext        numeric not null,
    i_ofeext        numeric not null,
    monedas_cod     varchar,
    i_paridad       numeric not null,
    ggestado_cod    varchar,
    gvfacnivel_cod  integer,
    ggestcampa_cod  varchar,
    ggplazotip_cod  varchar,
    hist_sn         varchar,
    rsocial_condi   varchar,
    ggaval_f_vencim timestamp,
    ggaval_cod      varchar,
    usrnom_cre      varchar,
    usrnom_mod      varchar,
    f_creacion      timestamp,
    f_modificacion  timestamp,
    gvagente_cod    integer,
    ggclipr_fac     integer,
    ggofetip_rev    varchar,
    n_ofe_rev       integer not null,
    n_revision      integer not null,
    rsocial_direnv  varchar,
    parifija_sn     varchar,
    ggbloqsit_n_sec integer,
    ggclipr_bloqueo varchar,
    ggfacagrup_cod  varchar,
    f_impr          timestamp,
    cfivalibro_cod  varchar,
    cfivaclase_cod  varchar,
    enviado_sn      varchar,
    origen_portpag  varchar,
    f_caducidad     timestamp,
    ggestcampa_mkt  varchar,
    cfivazon_def    varchar,
    empgrupo_cod    varchar not null,
    primary key (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe)
);

create table if not exists ofertas_venta_revisiones (
    ggofetip_cod    varchar not null,
    n_ofe           integer not null,
    empgrupo_opc    varchar,
    tip_vcap_opc    varchar,
    ggclipr_cod     integer,
    central_cod     integer,
    rsocial_cod     varchar,
    f_ofe           timestamp not null,
    atte            varchar,
    su_ref_ofe      varchar,
    rsocial_opc     varchar,
    rsocdir_dirfac  varchar,
    rsocdir_direnv  varchar,
    rsoccondi_cod   varchar,
    rsocvacnom_cod  varchar,
    ggmenvio_cod    varchar,
    rsocdomic_cod   varchar,
    cif_fob         varchar,
    impr_sn         varchar,
    portpag_sn      varchar,
    gatariftip_cod  varchar,
    i_linext        numeric not null,
    i_ofeext        numeric not null,
    monedas_cod     varchar,
    i_paridad       numeric not null,
    ggestado_cod    varchar,
    gvfacnivel_cod  integer,
    ggestcampa_cod  varchar,
    ggplazotip_cod  varchar,
    hist_sn         varchar,
    rsocial_condi   varchar,
    ggaval_f_vencim timestamp,
    ggaval_cod      varchar,
    f_creacion      timestamp,
    f_modificacion  timestamp,
    gvagente_cod    integer,
    ggclipr_fac     integer,
    ggofetip_rev    varchar,
    n_ofe_rev       integer not null,
    n_revision      integer not null,
    rsocial_direnv  varchar,
    parifija_sn     varchar,
    ggbloqsit_n_sec integer,
    ggclipr_bloqueo varchar,
    ggfacagrup_cod  varchar,
    f_impr          timestamp,
    cfivalibro_cod  varchar,
    cfivaclase_cod  varchar,
    enviado_sn      varchar,
    origen_portpag  varchar,
    f_caducidad     timestamp,
    ggestcampa_mkt  varchar,
    cfivazon_def    varchar,
    empgrupo_cod    varchar not null,
    emp_cod         varchar not null,
    primary key (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision)
);

create table if not exists ofertas_venta_capitulos (
    ggofetip_cod varchar not null,
    n_ofe        integer not null,
    orden        integer not null,
    detilin_sn   varchar,
    descrip      varchar,
    pj_margen    numeric,
    c_diasplazo  integer,
    opcion       varchar,
    empgrupo_cod varchar not null,
    emp_cod      varchar not null,
    n_revision   integer not null,
    primary key (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, orden)
);

create table if not exists ofertas_venta_lineas (
    gatariftip_cod     varchar,
    i_brutogrp         numeric,
    i_netogrp          numeric,
    cfivazon_cod       varchar,
    obser              varchar,
    n_lin_dto          integer,
    ggdtotip_cod       varchar,
    i_cosmedio_fijo_sn varchar,
    cfivatip_cod       varchar,
    mostrar_sn         varchar,
    origen_lin         varchar,
    ggestcampa_cod     varchar,
    i_portes           numeric,
    i_financ           numeric,
    i_dtorecgrl        numeric,
    pj_margen          numeric,
    origen_precio      varchar,
    pj_margen_aut      numeric,
    i_impu             numeric,
    n_opor             integer,
    motivo_acep_dom    varchar,
    motivo_rech_dom    varchar,
    ggclatip_acep      varchar,
    ggclasif_acep      varchar,
    ggclasif_rech      varchar,
    ggclatip_rech      varchar,
    emp_cod            varchar not null,
    ggofetip_cod       varchar not null,
    n_ofe              integer not null,
    n_lin              integer not null,
    descrip            varchar,
    c_uni1             numeric not null,
    c_uni2             numeric not null,
    pr_precio          numeric not null,
    i_netoext          numeric not null,
    i_netoemp          numeric not null,
    i_brutoemp         numeric not null,
    i_costmedio        numeric not null,
    hist_sn            varchar,
    item               integer,
    f_entrprev         timestamp,
    ggplazotip_cod     varchar,
    ggofecapit_orden   integer not null,
    cfcta_cod          varchar,
    emp_opc            varchar,
    empgrupo_opc       varchar,
    gaalmnom_cod       varchar,
    gaart_cod          varchar,
    pr_base            numeric,
    impr_sn            varchar,
    i_comi             numeric,
    c_serv1            numeric,
    c_serv2            numeric,
    c_unipr            numeric,
    gaunitip_uni1      varchar,
    gaunitip_uni2      varchar,
    gaunitip_exped     varchar,
    gaunitip_presen    varchar,
    gaunitip_pr        varchar,
    usrnom_cre         varchar,
    usrnom_mod         varchar,
    f_cre              timestamp,
    f_mod              timestamp,
    tip_vc_pre         varchar,
    ggofetip_cod_pre   varchar,
    n_ofe_pre          integer,
    n_lin_pre          integer,
    ggofetip_cod_ori   varchar,
    n_ofe_ori          integer,
    n_lin_ori          integer,
    empgrupo_cod       varchar not null,
    n_revision         integer not null,
    primary key (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, ggofecapit_orden, n_lin)
);

create table if not exists ofertas_venta_tipos (
    empgrupo_cod varchar not null,
    emp_cod      varchar not null,
    ggofetip_cod varchar,
    primary key (empgrupo_cod, emp_cod)
);

create table if not exists articulos (
    empgrupo_cod    varchar not null,
    cod             varchar not null,
    descrip         varchar,
    descrip_ampl    varchar,
    f_vigencia      timestamp,
    f_baja          timestamp,
    gaunitip_uni1   varchar,
    gaunitip_uni2   varchar,
    gaunitip_pr     varchar,
    gaunitip_exped  varchar,
    gaunitip_presen varchar,
    proveedor_cod   integer,
    gaalmnom_def    varchar,
    primary key (empgrupo_cod, cod)
);

create table if not exists articulos_clasificaciones (
    empgrupo_cod varchar not null,
    gaart_cod    varchar not null,
    clatip_cod   varchar not null,
    cod          varchar,
    descrip      varchar,
    f_baja       timestamp,
    obser        varchar,
    primary key (empgrupo_cod, gaart_cod, clatip_cod)
);

create table if not exists articulos_codificaciones (
    empgrupo_cod varchar not null,
    gaart_cod    varchar not null,
    gacodtip_cod varchar not null,
    cod          varchar,
    gaunitip_pr  varchar,
    primary key (empgrupo_cod, gaart_cod, gacodtip_cod)
);

create table if not exists existencias (
    empgrupo_cod varchar not null,
    gaart_cod    varchar not null,
    gaalmnom_cod varchar not null,
    c_uni1       numeric not null,
    c_uni2       numeric,
    c_dispo1     numeric,
    primary key (empgrupo_cod, gaart_cod, gaalmnom_cod)
);

create table if not exists precios_cliente (
    empgrupo_cod varchar   not null,
    emp_cod      varchar   not null,
    gaart_cod    varchar   not null,
    ggclipr_cod  integer   not null,
    f_desde      timestamp not null,
    f_hasta      timestamp,
    c_minima     numeric   not null,
    precio       numeric   not null,
    primary key (empgrupo_cod, emp_cod, gaart_cod, ggclipr_cod, f_desde, c_minima)
);

create table if not exists clasificaciones_articulo (
    cod         varchar primary key,
    descrip     varchar,
    num_sn      varchar,
    n_digitos   integer,
    n_decim     integer,
    codlibre_sn varchar
);

create table if not exists valores_clasificacion_articulo (
    clatip_cod varchar not null,
    cod        varchar not null,
    descrip    varchar,
    f_baja     timestamp,
    obser      varchar,
    primary key (clatip_cod, cod)
);

create table if not exists clasificaciones_cliente (like clasificaciones_articulo including all);

create table if not exists valores_clasificacion_cliente (like valores_clasificacion_articulo including all);

create table if not exists clasificaciones_proveedor (like clasificaciones_articulo including all);

create table if not exists valores_clasificacion_proveedor (like valores_clasificacion_articulo including all);

create table if not exists tipos_clasificacion (
    cod          varchar primary key,
    descrip      varchar,
    num_sn       varchar,
    n_digitos    integer,
    n_decim      integer,
    codlibre_sn  varchar,
    gaclatip_pad varchar
);

create table if not exists almacenes (
    empgrupo_cod varchar not null,
    cod          varchar not null,
    descrip      varchar,
    f_alta       timestamp,
    f_baja       timestamp,
    primary key (empgrupo_cod, cod)
);

create table if not exists ubicaciones (
    empgrupo_cod   varchar not null,
    gaalmnom_cod   varchar not null,
    cod            varchar not null,
    recorrido      varchar,
    f_baja         timestamp,
    coordenada     numeric,
    recorrido_ent  varchar,
    num_max_gacaja integer,
    zona           varchar,
    primary key (empgrupo_cod, gaalmnom_cod, cod)
);

create table if not exists ofertas_compra (like ofertas_venta including all);
create table if not exists ofertas_compra_revisiones (like ofertas_venta_revisiones including all);
create table if not exists ofertas_compra_capitulos (like ofertas_venta_capitulos including all);
create table if not exists ofertas_compra_lineas (like ofertas_venta_lineas including all);
create table if not exists ofertas_compra_tipos (like ofertas_venta_tipos including all);

create table if not exists pedidos_venta (
    ggpedtip_cod       varchar not null,
    n_pedido           integer not null,
    empgrupo_opc       varchar,
    tip_vcap_opc       varchar,
    ggclipr_cod        integer not null,
    central_cod        integer,
    f_ped              timestamp not null,
    atte               varchar,
    su_ref_ped         varchar,
    rsocial_opc        varchar,
    rsocdir_fac        varchar,
    rsocial_condi      varchar,
    rsocdir_env        varchar,
    rsoccondi_cod      varchar,
    rsocdomic_cod      varchar,
    rsocvacnom_cod     varchar,
    cif_fob            varchar,
    impr_sn            varchar,
    portpag_sn         varchar,
    gatariftip_cod     varchar,
    i_linext           numeric not null,
    i_pedext           numeric not null,
    monedas_cod        varchar,
    parifija_sn        varchar,
    i_paridad          numeric not null,
    ggestado_cod       varchar,
    ggmenvio_cod       varchar,
    gvfacnivel_cod     integer,
    ggestcampa_cod     varchar,
    hist_sn            varchar,
    f_facautini        timestamp,
    f_facautfin        timestamp,
    c_mesesper         integer,
    ggaval_f_vencim    timestamp,
    ggaval_cod         varchar,
    ggvehiculo_cod     varchar,
    n_exped            integer,
    f_creacion         timestamp,
    f_modificacion     timestamp,
    gvagente_cod       integer,
    f_valor            timestamp,
    ggclipr_fac        integer not null,
    ggbloqsit_n_sec    integer,
    rsocial_direnv     varchar,
    ggpedtip_rev       varchar,
    n_pedido_rev       integer not null,
    n_revision         integer not null,
    ggclipr_bloqueo    varchar,
    ggfacagrup_cod     varchar,
    f_impr             timestamp,
    rsocial_trans      varchar,
    rsocdir_trans      varchar,
    ggmodtr_cod        varchar,
    cfivalibro_cod     varchar,
    cfivaclase_cod     varchar,
    gaalmnom_trasp     varchar,
    enviado_sn         varchar,
    origen_portpag     varchar,
    movi_esrp          varchar,
    ggestcampa_mkt     varchar,
    id_envio           bigint,
    ggpedficint_origen varchar,
    albval_sn          varchar,
    cfivazon_def       varchar,
    f_planif           timestamp,
    f_recog            timestamp,
    f_planif_secun     timestamp,
    f_recog_secun      timestamp,
    empgrupo_cod       varchar not null,
    emp_cod            varchar not null,
    primary key (empgrupo_cod, emp_cod, ggpedtip_cod, n_pedido)
);

create table if not exists pedidos_venta_lineas (
    ggpedtip_cod           varchar not null,
    n_pedido               integer not null,
    n_lin                  integer not null,
    empgrupo_opc           varchar,
    emp_opc                varchar,
    gaart_cod              varchar,
    descrip                varchar,
    gaalmnom_cod           varchar,
    c_uni1                 numeric not null,
    c_uni2                 numeric not null,
    pr_precio              numeric not null,
    i_brutoemp             numeric not null,
    i_netoext              numeric not null,
    i_netoemp              numeric not null,
    cfcta_cod              varchar,
    hist_sn                varchar,
    ggplazotip_cod         varchar,
    c_resfirm1             numeric,
    c_resfirm2             numeric,
    f_entrprev             timestamp,
    f_entrconf             timestamp,
    i_costmedio            numeric not null,
    lanzam_prior           varchar,
    tip_vc_opc             varchar,
    ggofetip_cod           varchar,
    ggofelin_n_ofe         integer,
    ggofelin_n_lin         integer,
    i_comi                 numeric,
    i_portes               numeric,
    i_financ               numeric,
    i_dtorecgrl            numeric,
    c_serv1                numeric,
    c_serv2                numeric,
    obser                  varchar,
    devol_val_vcm          varchar,
    c_anul1                numeric,
    c_anul2                numeric,
    ggaval_cod             varchar,
    n_prefactura           integer,
    c_unipr                numeric,
    gaunitip_uni1          varchar,
    gaunitip_uni2          varchar,
    gaunitip_exped         varchar,
    gaunitip_presen        varchar,
    gaunitip_pr            varchar,
    n_lin_dto              integer,
    ggdtotip_cod           varchar,
    i_cosmedio_fijo_sn     varchar,
    cfivatip_cod           varchar,
    mostrar_sn             varchar,
    origen_lin             varchar,
    ggestcampa_cod         varchar,
    gatariftip_pultcom_act varchar,
    pj_margen              numeric,
    origen_precio          varchar,
    pj_margen_aut          numeric,
    i_impu                 numeric,
    info_contraparte       varchar,
    gatariftip_cod         varchar,
    i_brutogrp             numeric,
    i_netogrp              numeric,
    cfivazon_cod           varchar,
    n_lin_dto_temp         integer,
    etiq_impr_sn           varchar,
    sattip_cod             varchar,
    n_contrato             integer,
    n_sec_cont             integer,
    sat_prped_sn           varchar,
    empgrupo_cod           varchar not null,
    emp_cod                varchar not null,
    primary key (empgrupo_cod, emp_cod, ggpedtip_cod, n_pedido, n_lin)
);

create table if not exists pedidos_compra (like pedidos_venta including all);
create table if not exists pedidos_compra_lineas (like pedidos_venta_lineas including all);

create table if not exists albaranes_venta (
    ggalbtip_cod        varchar not null,
    n_albaran           integer not null,
    empgrupo_opc        varchar,
    emp_opc             varchar,
    tip_vc_opc          varchar,
    ggclipr_cod         integer not null,
    central_cod         integer,
    f_albaran           timestamp not null,
    atte                varchar,
    su_ref_alb          varchar,
    rsocial_opc         varchar,
    rsocdirfac_cod      varchar,
    rsocial_condi       varchar,
    rsocdirenv_cod      varchar,
    rsoccondi_cod       varchar,
    rsocdomic_cod       varchar,
    rsocvacnom_cod      varchar,
    cif_fob             varchar,
    val_sn              varchar,
    impr_sn             varchar,
    portpag_sn          varchar,
    c_bultos            bigint,
    c_peso              numeric,
    c_volumen           numeric,
    gatariftip_cod      varchar,
    i_linext            numeric,
    i_albext            numeric,
    monedas_cod         varchar,
    parifija_sn         varchar,
    i_paridad           numeric,
    ggestado_cod        varchar,
    ggvehiculo_cod      varchar,
    ggmenvio_cod        varchar,
    gvfacnivel_cod      integer,
    cfatolin_cfejerc    varchar,
    cfatolin_cfatodiari varchar,
    cfatolin_refer      integer,
    cfatolin_linea      integer,
    facturas_cfivalibro varchar,
    facturas_factutipo  varchar,
    n_factura           integer,
    ggestcampa_cod      varchar,
    albgtos_sn          varchar,
    n_exped             integer,
    hist_sn             varchar,
    f_creacion          timestamp,
    f_modificacion      timestamp,
    gvagente_cod        integer,
    ggaval_cod          varchar,
    f_valor             timestamp,
    ggclipr_fac         integer not null,
    ggbloqsit_n_sec     integer,
    gaalmnom_trasp      varchar,
    rsocial_direnv      varchar,
    ggclipr_bloqueo     varchar,
    i_portes            numeric,
    i_portes_fijo       varchar,
    ggfacagrup_cod      varchar,
    f_impr              timestamp,
    rsocial_trans       varchar,
    rsocdir_trans       varchar,
    ggmodtr_cod         varchar,
    cfivalibro_cod      varchar,
    cfivaclase_cod      varchar,
    n_in_cmr            integer,
    parifija_sn_alb     varchar,
    i_paridad_alb       numeric,
    n_cert              integer,
    enviado_sn          varchar,
    origen_portpag      varchar,
    ggestcampa_mkt      varchar,
    audsid              numeric,
    tipo_doc            varchar,
    spficint_id_envio   bigint,
    spficint_origen     varchar,
    spficint_tipo_doc   varchar,
    cfivazon_def        varchar,
    consumido_sn        varchar,
    empgrupo_cod        varchar not null,
    emp_cod             varchar not null,
    primary key (empgrupo_cod, emp_cod, ggalbtip_cod, n_albaran)
);

create table if not exists albaranes_venta_lineas (
    ggalbtip_cod           varchar not null,
    n_albaran              integer not null,
    n_lin                  varchar not null,
    empgrupo_opc           varchar,
    emp_opc                varchar,
    gaart_cod              varchar,
    descrip                varchar,
    gaalmnom_cod           varchar,
    c_uni1                 numeric not null,
    c_uni2                 numeric not null,
    pr_precio              numeric not null,
    i_cosmedio             numeric not null,
    i_netoext              numeric not null,
    i_netoemp              numeric not null,
    i_brutoemp             numeric not null,
    i_comi                 numeric not null,
    i_portes               numeric not null,
    i_financ               numeric not null,
    i_dtorecgrl            numeric not null,
    cfcta_cod              varchar,
    cfcctip_cod            varchar,
    cfccosto_cod           varchar,
    gamovi_n_mov           integer,
    tip_vc_opc             varchar,
    ggpedtip_opc           varchar,
    ggpedlin_n_ped         integer,
    ggpedlin_n_lin         integer,
    hist_sn                varchar,
    obser                  varchar,
    devol_val_vcm          varchar,
    ggaval_cod             varchar,
    i_gastoexp             numeric,
    c_unipr                numeric,
    c_real1                numeric,
    gaunitip_uni1          varchar,
    gaunitip_uni2          varchar,
    gaunitip_exped         varchar,
    gaunitip_presen        varchar,
    gaunitip_pr            varchar,
    i_cosmedio_fijo_sn     varchar,
    n_lin_dto              varchar,
    ggdtotip_cod           varchar,
    cfivatip_cod           varchar,
    c_recup1               numeric,
    c_recup2               numeric,
    control_recep_sn       varchar,
    mostrar_sn             varchar,
    origen_lin             varchar,
    ggestcampa_cod         varchar,
    i_gastogral            numeric,
    i_gastoaranc           numeric,
    gglptip_cod            varchar,
    n_lp                   integer,
    n_lin_lp               integer,
    gatariftip_pultcom_act varchar,
    pj_margen              numeric,
    origen_precio          varchar,
    pj_margen_aut          numeric,
    i_impu                 numeric,
    gatariftip_cod         varchar,
    i_brutogrp             numeric,
    i_netogrp              numeric,
    cfivazon_cod           varchar,
    i_impu_pmed            numeric,
    empgrupo_cod           varchar not null,
    emp_cod                varchar not null,
    primary key (empgrupo_cod, emp_cod, ggalbtip_cod, n_albaran, n_lin)
);

create table if not exists facturas_venta (
    factutipo_cod  varchar not null,
    n_factura      integer not null,
    n_fachasta     varchar,
    f_factura      timestamp not null,
    cfivaclase_cod varchar,
    i_monemp       numeric not null,
    monedas_cod    varchar,
    i_monext       numeric not null,
    s_factura      varchar,
    cfejerc_cod    varchar,
    cfatodiari_cod varchar,
    cfatocab_refer integer,
    cfatolin_linea integer,
    cfcta_cod      varchar,
    rsocial_cod    varchar,
    fpago_cod      varchar,
    ggclipr_cod    integer,
    ggclipr_cen    integer,
    gvagente_cod   integer,
    i_pdtmonemp    numeric not null,
    i_pdtmonext    numeric not null,
    impreso_sn     varchar,
    histor_sn      varchar,
    rsoccondi_cod  varchar,
    obser          varchar,
    rsocdir_fac    varchar,
    ggestcampa_cod varchar,
    ggfacagrup_cod varchar,
    contabilizada  varchar,
    i_pdtmongrp    numeric,
    i_mongrp       numeric,
    f_aut_conta    timestamp,
    f_sii          timestamp,
    ejercicio_sii  integer,
    periodo_sii    varchar,
    empgrupo_cod   varchar not null,
    emp_cod        varchar not null,
    primary key (empgrupo_cod, emp_cod, factutipo_cod, n_factura)
);

create table if not exists albaranes_venta_lotes (
    lote         varchar,
    gaubic_cod   varchar,
    c_uni1       numeric not null,
    c_uni2       numeric,
    empgrupo_cod varchar not null,
    emp_cod      varchar not null,
    ggalbtip_cod varchar not null,
    n_albaran    integer not null,
    n_lin        varchar not null
);

create or replace view facturas_venta_lineas as
select a.ggalbtip_cod, a.n_albaran, l.n_lin, a.ggclipr_cod, a.ggclipr_fac, a.rsocial_condi, a.rsocial_direnv, a.rsocdirenv_cod, a.cif_fob,
       a.f_albaran, a.i_linext, a.i_albext, a.monedas_cod, a.i_paridad, a.parifija_sn, a.facturas_cfivalibro, a.facturas_factutipo,
       a.n_factura, a.hist_sn, l.gaart_cod, l.gaalmnom_cod, l.descrip, l.c_uni1, l.gaunitip_uni1, l.c_uni2, l.gaunitip_uni2, l.c_unipr,
       l.gaunitip_pr, l.pr_precio, l.i_brutoemp, l.i_netoext, l.i_netoemp, l.i_cosmedio, l.i_cosmedio_fijo_sn, l.devol_val_vcm, l.i_comi,
       l.i_portes, l.i_financ, l.i_dtorecgrl, l.ggestcampa_cod, l.ggpedtip_opc as ggpedtip_cod, l.ggpedlin_n_ped as n_pedido,
       l.ggpedlin_n_lin as n_lin_ped, a.empgrupo_cod, a.emp_cod
from albaranes_venta a
join albaranes_venta_lineas l
  on l.empgrupo_cod = a.empgrupo_cod and l.emp_cod = a.emp_cod and l.ggalbtip_cod = a.ggalbtip_cod and l.n_albaran = a.n_albaran;

create table if not exists tipos_pedido (
    cod     varchar primary key,
    descrip varchar
);

create table if not exists agentes (
    cod    integer primary key,
    nombre varchar
);

create table if not exists estados (
    cod     varchar primary key,
    descrip varchar
);

create table if not exists razones_sociales (
    cod    varchar primary key,
    nombre varchar
);

create table if not exists monedas (
    cod     varchar primary key,
    descrip varchar
);

create table if not exists metodos_envio (
    cod     varchar primary key,
    descrip varchar
);

create table if not exists condiciones_venta (
    rsocial_cod  varchar not null,
    cod          varchar not null,
    monedas_cod  varchar,
    cfivazon_cod varchar,
    pj_dto       numeric not null,
    primary key (rsocial_cod, cod)
);

create table if not exists impuestos (
    cfivazon_cod varchar primary key,
    pj_impu      numeric not null
);
