SELECT grt_Id, grt_Nazwa FROM sl_CechaTw ORDER BY grt_Nazwa;
