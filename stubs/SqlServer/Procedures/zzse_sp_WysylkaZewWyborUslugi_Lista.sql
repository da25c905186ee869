-- Services that can be chosen as the product of an external service.
SELECT tw_Id, tw_Nazwa FROM zzse_Towar WHERE tw_Usluga = 1 ORDER BY tw_Nazwa;
