SELECT nt_id, nt_nazwa FROM zzse_NaprawaTyp ORDER BY nt_nazwa;
