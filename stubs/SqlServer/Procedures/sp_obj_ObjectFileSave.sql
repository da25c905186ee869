-- Links a file to an object (@edit = 0) or changes the link @oof_id (@edit = 1); the link's id
-- goes out through @oof_id.
INSERT INTO obj_ObjectFile (oof_of_id, oof_obid, oof_obtype, oof_xv_id, oof_name, oof_extension, oof_size, oof_date, oof_desc, oof_active, oof_us_id)
SELECT @oof_of_id, @oof_obid, @oof_obtype, @oof_xv_id, @oof_name, @oof_extension, @oof_size, @oof_date, @oof_desc, @oof_active, @us_id
WHERE @edit = 0;
UPDATE obj_ObjectFile SET oof_of_id = @oof_of_id, oof_obid = @oof_obid, oof_obtype = @oof_obtype, oof_xv_id = @oof_xv_id,
    oof_name = @oof_name, oof_extension = @oof_extension, oof_size = @oof_size, oof_date = @oof_date, oof_desc = @oof_desc,
    oof_active = @oof_active, oof_us_id = @us_id
WHERE @edit = 1 AND oof_id = @oof_id;
SELECT CASE WHEN @edit = 1 THEN @oof_id ELSE last_insert_rowid() END AS oof_id;
