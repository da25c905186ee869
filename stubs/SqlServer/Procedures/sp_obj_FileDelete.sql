-- Deletes the file @of_id, with its links when @RemoveConnection is set; for @oof_obid > 0
-- deletes all files of that object with their links.
DELETE FROM obj_File
WHERE of_id = @of_id OR (@oof_obid > 0 AND of_id IN (SELECT oof_of_id FROM obj_ObjectFile WHERE oof_obid = @oof_obid));
DELETE FROM obj_ObjectFile
WHERE (@RemoveConnection = 1 AND oof_of_id = @of_id) OR (@oof_obid > 0 AND oof_obid = @oof_obid);
