SELECT pw_Id, pw_Nazwa FROM zzse_GwarancjaPoleWlasne ORDER BY pw_Nazwa;
