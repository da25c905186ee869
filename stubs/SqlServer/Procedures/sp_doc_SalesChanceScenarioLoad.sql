-- Scenarios of sales chances: the one with @trc_id, or all of them for 0.
SELECT trc_Id, trc_Nazwa FROM doc_Scenariusz WHERE @trc_id = 0 OR trc_Id = @trc_id ORDER BY trc_Id;
