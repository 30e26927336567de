-- Archive database: history moved out of the main database (ArchiveDA).
-- Same type words as schema.sql. samplenumber and batchname are searched by ArchiveDA.GetHistory;
-- they are computed from the item name, which ArchiveDA.Archive writes.
CREATE TABLE history (
  ID              INT AUTOID,
  actiondatetime  DATETIME NOT NULL,
  type            VARCHAR(20) NOT NULL,
  itemid          INT NOT NULL,
  itemname        VARCHAR(255) NULL,
  actiontype      BYTE NOT NULL,
  actiontypetext  VARCHAR(100) NULL,
  details         TEXT NULL,
  username        VARCHAR(100) NULL,
--mysql: samplenumber VARCHAR(255) AS (CASE WHEN type = 'Sample' THEN itemname END) VIRTUAL,
--mysql: batchname VARCHAR(255) AS (CASE WHEN type = 'Entity' THEN itemname END) VIRTUAL
--sqlite: samplenumber VARCHAR(255) AS (CASE WHEN type = 'Sample' THEN itemname END) VIRTUAL,
--sqlite: batchname VARCHAR(255) AS (CASE WHEN type = 'Entity' THEN itemname END) VIRTUAL
--mssql: samplenumber AS (CASE WHEN type = 'Sample' THEN itemname END),
--mssql: batchname AS (CASE WHEN type = 'Entity' THEN itemname END)
);
CREATE INDEX ix_history_date ON history (actiondatetime);
