-- The plainest schema of the tables that the code's visible SQL uses, for MariaDB standing in for
-- Informix. Only the columns the SQL names. Safe to run twice.

CREATE TABLE IF NOT EXISTS m218 (
    i400code VARCHAR(20),
    i200nr INT,
    i202nr INT,
    t202code VARCHAR(20),
    m260code VARCHAR(20),
    fysnaam VARCHAR(80)
);

-- 004 mjon2planon: objects, maintenance cards and their activities, with the lookups of the export.
CREATE TABLE IF NOT EXISTS i600 (
    i400code VARCHAR(20),
    code VARCHAR(20),
    i500code VARCHAR(20),
    naam VARCHAR(80),
    actief CHAR(1)
);

CREATE TABLE IF NOT EXISTS m700 (
    i400code VARCHAR(20),
    i600code VARCHAR(20),
    i500code VARCHAR(20),
    nummer INT,
    actief CHAR(1)
);

CREATE TABLE IF NOT EXISTS m720 (
    i400code VARCHAR(20),
    i600code VARCHAR(20),
    i500code VARCHAR(20),
    m700nr INT,
    i640nr INT,
    i200nr INT,
    i202nr INT,
    t202code VARCHAR(20),
    spnr INT,
    m260code VARCHAR(20),
    omschr1 VARCHAR(80),
    omschr2 VARCHAR(80),
    aantal_eh INT,
    aantal_eh_tot INT,
    mat_eenheid VARCHAR(20),
    m238code VARCHAR(20),
    cyclus INT,
    eerstejaar INT,
    laatstejaar INT,
    m226code VARCHAR(20),
    tobedrag DECIMAL(12,2),
    m200code VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS m260 (
    i400code VARCHAR(20),
    code VARCHAR(20),
    omschr VARCHAR(80)
);

CREATE TABLE IF NOT EXISTS m226 (
    i400code VARCHAR(20),
    code VARCHAR(20),
    omschr VARCHAR(80)
);

CREATE TABLE IF NOT EXISTS m200 (
    i400code VARCHAR(20),
    code VARCHAR(20),
    i242nr INT
);

CREATE TABLE IF NOT EXISTS i242 (
    i400code VARCHAR(20),
    nummer INT,
    perc DECIMAL(5,2)
);
