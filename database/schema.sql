-- The report module's tables, in their plainest form: the tables and columns that the client's
-- SQL and the server's named SQL read.

-- Macro-etch (低倍) inspection results of the slabs.
create table lowpower_data (
  flowno            varchar(10),
  segregation       varchar(10),
  crack_middle      varchar(20),
  crack_triangle    varchar(20),
  crack_centreline  varchar(20),
  condensation      varchar(20),
  lowdataisok       varchar(10),
  isvolid           char(1),
  creattime         timestamp
);
