-- Empties the list of service warehouses (before the list is stored again).
DELETE FROM zzse_MagazynSerwisowy;
