-- Service warehouses of the program Serwis (the "Magazyny" tab of its settings window): the warehouses
-- of sl_Magazyn (Service.sql) that the service uses; ms_domyslny marks the default one.
CREATE TABLE IF NOT EXISTS zzse_MagazynSerwisowy (
    ms_id INTEGER PRIMARY KEY,
    ms_magid INT NOT NULL UNIQUE,
    ms_domyslny BIT NOT NULL DEFAULT 0
);
