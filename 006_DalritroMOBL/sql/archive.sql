-- Wormflow archive database: history moved out of the main database (ArchiveDA).
-- Same type words as schema.sql. samplenumber and batchname are searched by ArchiveDA.GetHistory.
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
  samplenumber    VARCHAR(20) NULL,
  batchname       VARCHAR(255) NULL
);
CREATE INDEX ix_history_date ON history (actiondatetime);
