SELECT se_usname, se_machinename, se_createddate FROM zzse_Sesja ORDER BY se_machinename;
