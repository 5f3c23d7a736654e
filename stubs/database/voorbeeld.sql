-- Part of the database stand-in: a small sample NGdW. One administration with two datasets in the
-- schema IMGEO, their object types, the source holders and the objects of the schema. Loaded by
-- ngdw.sh as the user ngdw, after db/ngdw.sql and oracle.sql.
insert into ngm_systeem.instellingen (naam, waarde) values
  ('VERSIENUMMER', '4.3'), ('PATCH', '2'), ('VERSIEDATUM', '2024-06-01 12:00:00'),
  ('SRID', '28992'), ('NAAM_OMGEVING', 'Voorbeeld');

insert into NGM_SCHEMA (ID, NAAM) values (1, 'IMGEO');
insert into NGM_DATASET (ID, NAAM, SCA_ID) values (1, 'BGT_CENTRUM', 1), (2, 'BGT_NOORD', 1);

insert into NGM_IMGEO_ADMINISTRATIE values
  (1, 'BGT Groningen', 'G0014', 41, 'J', 'Gemeente Groningen', 'NGdW', 7, 'N', 'J', 'N');
insert into NGM_IMGEO_ADM_DATASET (ID, IAD_ID, DST_ID) values (1, 1, 1), (2, 1, 2);

insert into NGM_IMGEO_ADM_OBJECTTYPE (ID, CODE, OMSCHRIJVING, SOORT) values
  (1, 'WGD', 'Wegdeel', 'vlak'), (2, 'PND', 'Pand', 'vlak'), (3, 'BAK', 'Bak', 'punt'),
  (4, 'SHD', 'Scheiding', 'lijn');
insert into NGM_IMGEO_ADM_DST_OBJECT (ID, IDS_ID, IAO_ID, IDC_LEVEREN) values
  (1, 1, 1, 'J'), (2, 1, 2, 'J'), (3, 1, 3, 'N'), (4, 2, 1, 'J'), (5, 2, 4, 'J');

insert into NGM_BGT_BRONHOUDERS (CODE, OMSCHRIJVING, INFO) values
  ('G0014', 'Gemeente Groningen', null), ('G0017', 'Gemeente Haren', '** vervallen per 01-01-2019'),
  ('W0647', 'Waterschap Noorderzijlvest', null);

insert into NGM_IMGEO_ADMIN_DATASET (ORGANISATIE, APPLICATIE, ADMINISTRATIE, DATASET) values
  ('Gemeente Groningen', 'NGdW', 'BGT Groningen', 'BGT_CENTRUM'),
  ('Gemeente Groningen', 'NGdW', 'BGT Groningen', 'BGT_NOORD');
insert into NGM_IMGEO_ADMIN_ENTITEIT values
  ('Gemeente Groningen', 'NGdW', 'BGT Groningen', 'Wegdeel', null, 'WGD_VLAK', 3, 'wegdeel', 'WGD', 'ID'),
  ('Gemeente Groningen', 'NGdW', 'BGT Groningen', 'Pand', null, 'PND_VLAK', null, 'pand', 'PND', 'ID');

create schema IMGEO;
create table IMGEO.NGG_IMGEO_OBJECT_RAADPLEGEN (
  ID             integer primary key,
  OBJECTTYPE     varchar(3) not null,
  BRONHOUDER     varchar(5) not null,
  IDENTIFICATIE  varchar(40) not null
);
insert into IMGEO.NGG_IMGEO_OBJECT_RAADPLEGEN values
  (1, 'WGD', 'G0014', 'G0014.00000000000000000000000000000001'),
  (2, 'PND', 'G0014', 'G0014.00000000000000000000000000000002'),
  (3, 'WGD', 'G0017', 'G0017.00000000000000000000000000000003'),
  (4, 'BAK', 'W0647', 'W0647.00000000000000000000000000000004');
