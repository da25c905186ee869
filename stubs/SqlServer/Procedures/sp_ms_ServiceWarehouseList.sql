-- The service warehouses with their names.
SELECT m.mag_Id, m.mag_Nazwa AS mag_nazwa, s.ms_domyslny
FROM zzse_MagazynSerwisowy s JOIN sl_Magazyn m ON m.mag_Id = s.ms_magid
ORDER BY m.mag_Nazwa;
