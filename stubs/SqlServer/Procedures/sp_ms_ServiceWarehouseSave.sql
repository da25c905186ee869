-- Puts the warehouse @mag_Id on the list of service warehouses (@ms_domyslny: the default one).
INSERT INTO zzse_MagazynSerwisowy (ms_magid, ms_domyslny) VALUES (@mag_Id, @ms_domyslny)
    ON CONFLICT (ms_magid) DO UPDATE SET ms_domyslny = excluded.ms_domyslny;
