-- Inserts when @edit is false, updates otherwise; the translation's id goes out through @xvz_id.
INSERT INTO dic_ValueTranslation (xvz_xv_id, xvz_lng_id, xvz_symbol, xvz_name, xvz_desc, xvz_us_id, xvz_usname)
SELECT @xvz_xv_id, @xvz_lng_id, @xvz_symbol, @xvz_name, @xvz_desc, @us_id, @usname WHERE @edit = 0;
UPDATE dic_ValueTranslation SET xvz_xv_id = @xvz_xv_id, xvz_lng_id = @xvz_lng_id, xvz_symbol = @xvz_symbol,
    xvz_name = @xvz_name, xvz_desc = @xvz_desc, xvz_us_id = @us_id, xvz_usname = @usname
WHERE xvz_id = @xvz_id AND @edit = 1;
SELECT CASE WHEN @edit = 0 THEN last_insert_rowid() ELSE @xvz_id END AS xvz_id;
