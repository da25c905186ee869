SELECT pr_id, pr_nazwa FROM zzse_Priorytet ORDER BY pr_id;
