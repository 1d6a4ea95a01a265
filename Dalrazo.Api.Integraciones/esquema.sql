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
