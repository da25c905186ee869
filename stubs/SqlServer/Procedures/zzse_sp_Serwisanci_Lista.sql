SELECT sr_id, sr_nazwa FROM zzse_Serwisant ORDER BY sr_nazwa;
