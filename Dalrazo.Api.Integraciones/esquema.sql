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
