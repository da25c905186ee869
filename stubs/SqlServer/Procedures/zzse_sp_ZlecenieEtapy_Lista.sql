SELECT ez_id, ez_nazwa FROM zzse_ZlecenieEtap ORDER BY ez_id;
