SELECT grt_Id, grt_Nazwa FROM sl_GrupaTw ORDER BY grt_Nazwa;
