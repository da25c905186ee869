SELECT grk_Id, grk_Nazwa FROM sl_GrupaKh ORDER BY grk_Nazwa;
