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
