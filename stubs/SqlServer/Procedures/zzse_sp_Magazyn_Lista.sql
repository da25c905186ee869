SELECT mag_Id, mag_Nazwa FROM sl_Magazyn ORDER BY mag_Nazwa;
