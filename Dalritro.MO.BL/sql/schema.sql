-- Main database: tables and the rows the code assumes.
-- One source for three engines. DatabaseBuilder (MySQL, SQL Server) and Templates.targets (SQLite
-- templates) replace these type words; everything else is plain SQL:
--   AUTOID      identity key   MySQL AUTO_INCREMENT PRIMARY KEY | SQL Server IDENTITY PRIMARY KEY | SQLite INTEGER PRIMARY KEY AUTOINCREMENT
--   BYTE        0..255 (enums) TINYINT UNSIGNED | TINYINT | TINYINT
--   BOOL        flag           BOOL (TINYINT(1)) | BIT | BOOL
--   VARCHAR, TEXT              as written | NVARCHAR, NVARCHAR(MAX) | case-insensitive (COLLATE NOCASE)
--   BLOB        binary         LONGBLOB | VARBINARY(MAX) | BLOB
--   DOUBLE      float number   DOUBLE | FLOAT | DOUBLE
-- A line starting "--mysql:", "--mssql:" or "--sqlite:" is a statement for that engine only.
-- Statements end with ";" at the end of a line; "--" starts a comment (never inside quotes). Names are lower case; text compares must be
-- case-insensitive (SecurityDA looks for 'ADMIN', the user is 'admin').

CREATE TABLE settings (
  ID                      INT NOT NULL PRIMARY KEY,     -- always 1
  organisationname        VARCHAR(255) NULL,
  useadvancedsecurity     BOOL NOT NULL DEFAULT 0,
  requiredisposalreason   BOOL NOT NULL DEFAULT 0,
  alertsincludedisposed   BOOL NOT NULL DEFAULT 0,
  autoemailruntimeerrors  BOOL NOT NULL DEFAULT 0,
  csvfieldseparator       VARCHAR(10) NULL,
  gstocknameprefix        VARCHAR(20) NULL,             -- exactly 2 characters (EntityManager)
  timeout                 BOOL NOT NULL DEFAULT 0,
  timeoutinterval         INT NULL,
  version                 VARCHAR(20) NULL,
  adminpassword           VARCHAR(255) NULL,            -- BCrypt hash
  bacteriaalias           VARCHAR(50) NULL,
  wormalias               VARCHAR(50) NULL
);

-- Security
CREATE TABLE usergroups (
  ID    INT AUTOID,
  name  VARCHAR(100) NOT NULL
);

CREATE TABLE users (
  ID                    INT AUTOID,
  groupid               INT NOT NULL,
  firstname             VARCHAR(100) NULL,
  lastname              VARCHAR(100) NULL,
  username              VARCHAR(100) NOT NULL,
  userpassword          VARCHAR(255) NULL,              -- BCrypt hash of password + Config.HardCodedSalt
  binarypassword        BLOB NULL,
  old1                  VARCHAR(255) NULL,
  old2                  VARCHAR(255) NULL,
  old3                  VARCHAR(255) NULL,
  old4                  VARCHAR(255) NULL,
  old5                  VARCHAR(255) NULL,
  lockedout             BOOL NOT NULL DEFAULT 0,
  isretired             BOOL NOT NULL DEFAULT 0,
  forcechange           BOOL NOT NULL DEFAULT 0,
  lastchanged           DATETIME NULL,
  logonattempts         INT NOT NULL DEFAULT 0,
  allowmanageusers      BOOL NOT NULL DEFAULT 0,
  allowmanageprojects   BOOL NOT NULL DEFAULT 0,
  allowmanageentities   BOOL NOT NULL DEFAULT 0,
  allowmanagelocations  BOOL NOT NULL DEFAULT 0,
  allowmanagelabels     BOOL NOT NULL DEFAULT 0,
  allowmanagealerts     BOOL NOT NULL DEFAULT 0
);
CREATE INDEX ix_users_username ON users (username);

-- Projects and per-user project permissions
CREATE TABLE projects (
  ID           INT AUTOID,
  projectname  VARCHAR(255) NOT NULL,
  leadername   VARCHAR(255) NULL,
  add1         VARCHAR(255) NULL,
  add2         VARCHAR(255) NULL,
  add3         VARCHAR(255) NULL,
  town         VARCHAR(100) NULL,
  county       VARCHAR(100) NULL,
  country      VARCHAR(100) NULL,
  postcode     VARCHAR(20) NULL,
  tel          VARCHAR(50) NULL,
  notes        TEXT NULL
);

CREATE TABLE projectusers (
  ID            INT AUTOID,
  userid        INT NOT NULL,
  projectid     INT NOT NULL,
  allowadd      BOOL NOT NULL DEFAULT 0,              -- AddUserPermission inserts only the two IDs
  allowedit     BOOL NOT NULL DEFAULT 0,
  allowmove     BOOL NOT NULL DEFAULT 0,
  allowdispose  BOOL NOT NULL DEFAULT 0,
  readonly      BOOL NOT NULL DEFAULT 0
);
CREATE INDEX ix_projectusers_user ON projectusers (userid, projectid);

-- Entity types: fixed IDs = EntityTypeID 1..8. EntityDA selects batch columns unqualified from
-- batches JOIN entitytypes, so no column here may share a name with one in batches.
CREATE TABLE entitytypes (
  ID                    BYTE NOT NULL PRIMARY KEY,
  name                  VARCHAR(50) NOT NULL,
  optional              BOOL NOT NULL DEFAULT 0,
  displaycolor          INT NOT NULL DEFAULT -1,        -- ARGB
  concentrationunit     VARCHAR(50) NULL,               -- unit text
  attachmap             BOOL NOT NULL DEFAULT 0,
  attachgel             BOOL NOT NULL DEFAULT 0,
  attachsequence        BOOL NOT NULL DEFAULT 0,
  attachother           BOOL NOT NULL DEFAULT 0,
  labelid               INT NULL,
  allowpcrtemplate      BOOL NOT NULL DEFAULT 0,
  allowdnasourcetype    BOOL NOT NULL DEFAULT 0,
  allowimport           BOOL NOT NULL DEFAULT 0,
  enabled               BOOL NOT NULL DEFAULT 1,
  ip_batchname          VARCHAR(100) NULL,              -- import profile: CSV column per field
  ip_trivialname        VARCHAR(100) NULL,
  ip_description        VARCHAR(100) NULL,
  ip_labbookname        VARCHAR(100) NULL,
  ip_labbookpage        VARCHAR(100) NULL,
  ip_labbookdate        VARCHAR(100) NULL,
  ip_oligosequence      VARCHAR(100) NULL,
  ip_oligohasphosphate  VARCHAR(100) NULL
);

-- Entities of all types ("batches")
CREATE TABLE batches (
  ID                          INT AUTOID,
  projectid                   INT NOT NULL,
  ownerid                     INT NOT NULL,
  entitytypeid                BYTE NOT NULL,
  status                      BYTE NOT NULL DEFAULT 0,
  name                        VARCHAR(255) NULL,
  trivialname                 VARCHAR(255) NULL,
  description                 TEXT NULL,
  labbookname                 VARCHAR(100) NULL,
  labbookpage                 VARCHAR(50) NULL,
  labbookdate                 DATETIME NULL,
  concentrationunit           VARCHAR(50) NULL,
  markersshortnames           VARCHAR(1000) NULL,
  oligo_sequence              TEXT NULL,
  oligo_sequenceformat        TEXT NULL,
  oligo_phosphate             BOOL NULL,
  plas_typeid                 INT NULL,
  plas_parenttype             BYTE NULL,
  plas_parentid               INT NULL,
  plas_constructionnote       TEXT NULL,
  pcr_templatetypeid          BYTE NULL,              -- 0 other text, < 100 entity type, >= 100 pcrtemplatetypes
  pcr_templateid              INT NULL,
  pcr_templatetypename_other  VARCHAR(255) NULL,
  pcr_fwdprimerid             INT NULL,
  pcr_revprimerid             INT NULL,
  dna_sourcetypeid            BYTE NULL,              -- coded like pcr_templatetypeid
  dna_sourceid                INT NULL,
  dna_sourcetypename_other    VARCHAR(255) NULL,
  bacteria_speciesid          INT NULL,
  worm_speciesid              INT NULL,
  genotype                    TEXT NULL,
  cele_outcrosscount          INT NULL,
  cele_parentid               INT NULL,
  gs_constructid              INT NULL,
  gs_hostid                   INT NULL
);
CREATE INDEX ix_batches_type ON batches (entitytypeid, status);
CREATE INDEX ix_batches_projectid ON batches (projectid);

-- Samples. samplenumber ('S' + ID) is set right after the insert. SampleDA selects samples.*
-- next to joined columns, so no column here may be named projectid, name, typeid, ...
CREATE TABLE samples (
  ID              INT AUTOID,
  samplenumber    VARCHAR(20) NULL,
  batchid         INT NOT NULL,
  locationid      INT NOT NULL,
  sublocation     VARCHAR(20) NULL,
  status          BYTE NOT NULL DEFAULT 0,
  addeddatetime   DATETIME NOT NULL,
  frozendatetime  DATETIME NULL,
  concentration   DECIMAL(18,6) NULL,
  lockstatus      BYTE NOT NULL DEFAULT 0,
  lockdatetime    DATETIME NULL,
  lockuser        VARCHAR(100) NULL
);
CREATE INDEX ix_samples_batchid ON samples (batchid, status);
CREATE INDEX ix_samples_locationid ON samples (locationid);
CREATE INDEX ix_samples_samplenumber ON samples (samplenumber);

-- Storage tree. locationid ('L' + ID) is set right after the insert; longlocation is the path
-- 'Dalritro / Building / ...' (FullPathNoRoot cuts the first 11 characters).
CREATE TABLE locations (
  ID                           INT AUTOID,
  locationid                   VARCHAR(20) NULL,
  name                         VARCHAR(255) NOT NULL,
  longlocation                 VARCHAR(1000) NOT NULL,
  externalref                  VARCHAR(255) NULL,
  base                         BOOL NOT NULL DEFAULT 0,
  parent                       INT NOT NULL DEFAULT 0,
  type                         BYTE NOT NULL,
  allowsamplestorage           BOOL NOT NULL DEFAULT 0,
  maxchildlocations            INT NULL,
  sublocationcolumncount       INT NULL,
  sublocationrowcount          INT NULL,
  sublocationcolumnsequencing  BYTE NULL,
  sublocationrowsequencing     BYTE NULL
);
CREATE INDEX ix_locations_parent ON locations (parent);

-- Location types: fixed IDs = LocationTypeID 0..7 and 255
CREATE TABLE locationtypes (
  ID                   BYTE NOT NULL PRIMARY KEY,
  name                 VARCHAR(50) NOT NULL,
  alias                VARCHAR(50) NULL,
  allowsamplestorage   BOOL NOT NULL DEFAULT 0,
  allowchildlocations  BOOL NOT NULL DEFAULT 1
);

-- Audit trail. type is the HistoryItemType name ('Entity', 'Sample'); itemid is a batch or sample ID.
CREATE TABLE history (
  ID              INT AUTOID,
  actiondatetime  DATETIME NOT NULL,
  type            VARCHAR(20) NOT NULL,
  itemid          INT NOT NULL,
  itemname        VARCHAR(255) NULL,
  actiontype      BYTE NOT NULL,
  actiontypetext  VARCHAR(100) NULL,
  details         TEXT NULL,
  username        VARCHAR(100) NULL
);
CREATE INDEX ix_history_item ON history (itemid);
CREATE INDEX ix_history_date ON history (actiondatetime);

CREATE TABLE batchattachments (
  ID           INT AUTOID,
  batchid      INT NOT NULL,
  type         BYTE NOT NULL,
  method       BYTE NOT NULL DEFAULT 0,               -- 0 file path, 1 stored here
  description  TEXT NULL,
  filename     VARCHAR(1000) NULL,
  binarydata   BLOB NULL
);
CREATE INDEX ix_batchattachments_batchid ON batchattachments (batchid);

-- Markers (resistance) and their links to entities
CREATE TABLE markers (
  ID    INT AUTOID,
  name  VARCHAR(100) NOT NULL
);

CREATE TABLE markerdetails (
  ID         INT AUTOID,
  batchid    INT NOT NULL,
  markerid   INT NOT NULL,
  inherited  BOOL NOT NULL DEFAULT 0
);
CREATE INDEX ix_markerdetails_batchid ON markerdetails (batchid);

-- Plasmid inserts and worm transgenes: host entity -> entity, or free text when the ID is NULL
CREATE TABLE inserts (
  ID                INT AUTOID,
  hostbatchid       INT NOT NULL,
  insertbatchid     INT NULL,
  otherdescription  VARCHAR(1000) NULL
);

CREATE TABLE transgenes (
  ID                INT AUTOID,
  hostbatchid       INT NOT NULL,
  transgenebatchid  INT NULL,
  otherdescription  VARCHAR(1000) NULL
);

-- Lookups
CREATE TABLE species (
  ID    INT AUTOID,
  type  BYTE NOT NULL,
  name  VARCHAR(255) NOT NULL
);

CREATE TABLE reasons (
  ID    INT AUTOID,
  type  BYTE NOT NULL,
  text  VARCHAR(255) NOT NULL
);

CREATE TABLE concentrationunits (
  ID    INT AUTOID,
  text  VARCHAR(50) NOT NULL
);

CREATE TABLE plasmidtypes (
  ID    INT AUTOID,
  name  VARCHAR(100) NOT NULL
);

-- Custom PCR template and DNA source types: IDs from 100 (Config.CustomLookupIDStart); below
-- that an ID names an entity type.
CREATE TABLE pcrtemplatetypes (
  ID    BYTE AUTOID,
  name  VARCHAR(100) NOT NULL
);

CREATE TABLE dnasourcetypes (
  ID    BYTE AUTOID,
  name  VARCHAR(100) NOT NULL
);
--mysql: ALTER TABLE pcrtemplatetypes AUTO_INCREMENT = 100;
--mysql: ALTER TABLE dnasourcetypes AUTO_INCREMENT = 100;
--mssql: DBCC CHECKIDENT('pcrtemplatetypes', RESEED, 100);
--mssql: DBCC CHECKIDENT('dnasourcetypes', RESEED, 100);
--sqlite: INSERT INTO sqlite_sequence (name, seq) VALUES ('pcrtemplatetypes', 99), ('dnasourcetypes', 99);

-- Date alerts
CREATE TABLE alerts (
  ID            INT AUTOID,
  name          VARCHAR(255) NOT NULL,
  type          BYTE NOT NULL DEFAULT 0,
  projectid     INT NOT NULL,
  entitytypeid  INT NULL,
  entityid      INT NULL,
  sampleid      INT NULL,
  datefieldid   BYTE NOT NULL DEFAULT 0,
  alertdate     DATETIME NULL,
  intervalid    BYTE NOT NULL DEFAULT 0,
  intervals     INT NOT NULL DEFAULT 0
);

-- Stock-take audits
CREATE TABLE audits (
  ID                INT AUTOID,
  description       VARCHAR(255) NOT NULL,
  openeddatetime    DATETIME NOT NULL,
  rootlocationid    INT NOT NULL,
  rootlonglocation  VARCHAR(1000) NULL,
  includesubs       BOOL NOT NULL DEFAULT 0,
  locksamples       BOOL NOT NULL DEFAULT 0,
  closeddatetime    DATETIME NULL,
  status            BYTE NOT NULL DEFAULT 0
);

CREATE TABLE auditlocations (
  ID            INT AUTOID,
  auditid       INT NOT NULL,
  locationid    INT NOT NULL,
  longlocation  VARCHAR(1000) NULL,
  done          BOOL NOT NULL DEFAULT 0
);

CREATE TABLE auditresults (
  ID                  INT AUTOID,
  auditlocationid     INT NOT NULL,
  sampleid            INT NOT NULL,
  samplenumber        VARCHAR(20) NULL,
  systemlocationid    INT NULL,
  systemlonglocation  VARCHAR(1000) NULL,
  systemsublocation   VARCHAR(20) NULL,
  actuallocationid    INT NULL,
  actuallonglocation  VARCHAR(1000) NULL,
  exception           BYTE NOT NULL DEFAULT 0,
  status              BYTE NOT NULL DEFAULT 0,
  scanneddatetime     DATETIME NULL,
  username            VARCHAR(100) NULL
);

-- Label designs and their elements (left/top in 1/100 inch)
CREATE TABLE labels (
  ID                INT AUTOID,
  name              VARCHAR(100) NOT NULL,
  type              BYTE NOT NULL DEFAULT 0,
  widthmm           INT NOT NULL DEFAULT 0,
  heightmm          INT NOT NULL DEFAULT 0,
  columns           INT NOT NULL DEFAULT 1,
  columngap         INT NOT NULL DEFAULT 0,
  horizontaloffset  INT NOT NULL DEFAULT 0,
  verticaloffset    INT NOT NULL DEFAULT 0
);

CREATE TABLE labelelements (
  ID                 INT AUTOID,
  labelid            INT NOT NULL,
  type               BYTE NOT NULL,
  leftpos            INT NOT NULL DEFAULT 0,
  toppos             INT NOT NULL DEFAULT 0,
  rotation           BYTE NOT NULL DEFAULT 0,
  pointsize          INT NULL,
  height             DOUBLE NULL,
  showhumanreadable  BOOL NOT NULL DEFAULT 0,
  font               VARCHAR(100) NULL,
  dataisfieldname    BOOL NOT NULL DEFAULT 0,
  data               VARCHAR(1000) NULL,
  datafieldname      VARCHAR(50) NULL
);
CREATE INDEX ix_labelelements_labelid ON labelelements (labelid);

-- Internal messages, addressed by user name
CREATE TABLE messages (
  ID            INT AUTOID,
  direction     BYTE NOT NULL DEFAULT 0,
  sentdatetime  DATETIME NOT NULL,
  fromusername  VARCHAR(100) NOT NULL,
  tousername    VARCHAR(1000) NOT NULL,
  subject       VARCHAR(255) NULL,
  body          TEXT NULL,
  isread        BOOL NOT NULL DEFAULT 0
);

-- Seed rows
-- adminpassword: BCrypt of Config.InstallDalritroAdminPassword + Config.HardCodedSalt.
INSERT INTO settings (ID, useadvancedsecurity, requiredisposalreason, alertsincludedisposed, autoemailruntimeerrors,
  csvfieldseparator, gstocknameprefix, timeout, version, adminpassword, bacteriaalias, wormalias)
VALUES (1, 0, 0, 0, 0, ',', 'GL', 0, '1.00', '$2a$11$T4zXMg/xVUn1rSqiVEjUmO/N./zFSbZOCMTFLjuSLSIXmpMzMqZTO', 'Bacteria', 'Worm');

INSERT INTO usergroups (name) VALUES ('System Administrators');

-- Config.InstallDefaultUserName; userpassword: BCrypt of Config.InstallAdminPassword + Config.HardCodedSalt.
INSERT INTO users (groupid, firstname, lastname, username, userpassword, lockedout, isretired, forcechange, logonattempts,
  allowmanageusers, allowmanageprojects, allowmanageentities, allowmanagelocations, allowmanagelabels, allowmanagealerts)
SELECT ID, 'System', 'Administrator', 'admin', '$2a$11$a3Inuy2RfdU6HoxNAtWCq.oiWzjkzFJJ2TFqSySskZfCzlX2oFNCi', 0, 0, 0, 0, 1, 1, 1, 1, 1, 1
FROM usergroups WHERE name = 'System Administrators';

INSERT INTO entitytypes (ID, name, attachmap, attachgel, attachsequence, attachother, allowpcrtemplate, allowdnasourcetype, allowimport) VALUES (1, 'Oligo', 0, 0, 1, 1, 1, 0, 1);
INSERT INTO entitytypes (ID, name, attachmap, attachgel, attachsequence, attachother, allowpcrtemplate, allowdnasourcetype, allowimport) VALUES (2, 'Vector', 1, 0, 1, 1, 1, 0, 0);
INSERT INTO entitytypes (ID, name, attachmap, attachgel, attachsequence, attachother, allowpcrtemplate, allowdnasourcetype, allowimport) VALUES (3, 'Plasmid', 1, 1, 1, 1, 1, 0, 0);
INSERT INTO entitytypes (ID, name, attachmap, attachgel, attachsequence, attachother, allowpcrtemplate, allowdnasourcetype, allowimport) VALUES (4, 'PCR Product', 0, 1, 1, 1, 1, 0, 0);
INSERT INTO entitytypes (ID, name, attachmap, attachgel, attachsequence, attachother, allowpcrtemplate, allowdnasourcetype, allowimport) VALUES (5, 'DNA', 0, 1, 1, 1, 1, 0, 0);
INSERT INTO entitytypes (ID, name, attachmap, attachgel, attachsequence, attachother, allowpcrtemplate, allowdnasourcetype, allowimport) VALUES (6, 'Bacteria', 0, 0, 0, 1, 0, 1, 0);
INSERT INTO entitytypes (ID, name, attachmap, attachgel, attachsequence, attachother, allowpcrtemplate, allowdnasourcetype, allowimport) VALUES (7, 'Worm', 0, 0, 0, 1, 0, 1, 0);
INSERT INTO entitytypes (ID, name, attachmap, attachgel, attachsequence, attachother, allowpcrtemplate, allowdnasourcetype, allowimport) VALUES (8, 'Glycerol Stock', 0, 0, 0, 1, 0, 0, 0);

INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (0, 'Dalritro', 0, 1);
INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (1, 'Building', 0, 1);
INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (2, 'Room', 0, 1);
INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (3, 'Freezer', 1, 1);
INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (4, 'Shelf', 1, 1);
INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (5, 'Rack', 1, 1);
INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (6, 'Drawer', 1, 1);
INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (7, 'Box', 1, 0);
INSERT INTO locationtypes (ID, name, allowsamplestorage, allowchildlocations) VALUES (255, 'Disposed', 1, 0);

-- The two base locations, found by type (0 root, 255 disposed); IDs 1 and 2 in the new table.
INSERT INTO locations (locationid, name, longlocation, base, parent, type, allowsamplestorage) VALUES ('L00000001', 'Dalritro', 'Dalritro', 1, 0, 0, 0);
INSERT INTO locations (locationid, name, longlocation, base, parent, type, allowsamplestorage) VALUES ('L00000002', 'Disposed', 'Disposed', 1, 0, 255, 1);
