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
