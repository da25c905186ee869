-- Sales chances: the one with @tr_id, or all of them for 0.
SELECT * FROM doc_SzansaSprzedazy WHERE @tr_id = 0 OR tr_Id = @tr_id ORDER BY tr_Id;
