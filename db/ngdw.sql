-- The part of the NGdW database that TorlaTec reads, as PostgreSQL SQL: the tables of schemas,
-- datasets and IMGeo administrations, the source holders, and the package ngm_systeem with the
-- version of the database. Names stand unquoted, as the program writes them.

create table NGM_SCHEMA (
  ID   integer primary key,
  NAAM varchar(30) not null
);

create table NGM_DATASET (
  ID     integer primary key,
  NAAM   varchar(60) not null,
  SCA_ID integer not null references NGM_SCHEMA
);

-- From version 4.1 on the last four columns exist; NgmImgeoAdministratie reads them only then.
create table NGM_IMGEO_ADMINISTRATIE (
  ID                    integer primary key,
  NAAM                  varchar(60) not null,
  BRONHOUDERCODE        varchar(10),
  BERICHTVOLGNUMMER     integer,
  IDC_ACTIEF            varchar(1),
  ORGANISATIE           varchar(60),
  APPLICATIE            varchar(60),
  GBR_ID                integer,
  IDC_LEVERING_GEBIEDEN varchar(1),
  IDC_FILTEREN          varchar(1),
  IDC_AUTOMATISCH       varchar(1)
);

create table NGM_IMGEO_ADM_DATASET (
  ID     integer primary key,
  IAD_ID integer not null references NGM_IMGEO_ADMINISTRATIE,
  DST_ID integer not null references NGM_DATASET
);

create table NGM_IMGEO_ADM_OBJECTTYPE (
  ID           integer primary key,
  CODE         varchar(3) not null,
  OMSCHRIJVING varchar(100) not null,
  SOORT        varchar(30) not null
);

create table NGM_IMGEO_ADM_DST_OBJECT (
  ID          integer primary key,
  IDS_ID      integer not null references NGM_IMGEO_ADM_DATASET,
  IAO_ID      integer not null references NGM_IMGEO_ADM_OBJECTTYPE,
  IDC_LEVEREN varchar(1) not null
);

-- From version 4.3 on the source holders are read from here instead of the program's own list.
create table NGM_BGT_BRONHOUDERS (
  CODE         varchar(5) primary key,
  OMSCHRIJVING varchar(100) not null,
  INFO         varchar(100)
);

create table NGM_IMGEO_ADMIN_DATASET (
  ORGANISATIE   varchar(60) not null,
  APPLICATIE    varchar(60) not null,
  ADMINISTRATIE varchar(60) not null,
  DATASET       varchar(60) not null
);

create table NGM_IMGEO_ADMIN_ENTITEIT (
  ORGANISATIE      varchar(60) not null,
  APPLICATIE       varchar(60) not null,
  ADMINISTRATIE    varchar(60) not null,
  ENTITEITNAAM     varchar(60) not null,
  SELECTIE         varchar(4000),
  LAAGNAAM         varchar(60),
  NAUWKEURIGHEID   integer,
  UITVOERNAAM      varchar(60),
  LETTERLETTER_VER varchar(10),
  IDKOLOM          varchar(30)
);

-- The package ngm_systeem: its functions read the settings of the database, among them the
-- version (VERSIENUMMER, PATCH, VERSIEDATUM), the SRID and NAAM_OMGEVING.
create schema ngm_systeem;

create table ngm_systeem.instellingen (
  naam   varchar(30) primary key,
  waarde varchar(100)
);

create function ngm_systeem.instelling(p_naam text) returns text
  language sql stable as $$ select waarde from ngm_systeem.instellingen where naam = p_naam $$;

create function ngm_systeem.versienummer() returns text
  language sql stable as $$ select ngm_systeem.instelling('VERSIENUMMER') $$;

create function ngm_systeem.patch() returns integer
  language sql stable as $$ select ngm_systeem.instelling('PATCH')::integer $$;

create function ngm_systeem.srid() returns integer
  language sql stable as $$ select ngm_systeem.instelling('SRID')::integer $$;

create function ngm_systeem.versiedatum() returns timestamp
  language sql stable as $$ select ngm_systeem.instelling('VERSIEDATUM')::timestamp $$;
