-- Inserts when @edit is false, updates otherwise; the language's id goes out through @lng_id.
INSERT INTO lng_Language (lng_symbol, lng_name, lng_protected, lng_active, lng_us_id, lng_usname)
SELECT @lng_symbol, @lng_name, @lng_protected, @lng_active, @us_id, @usname WHERE @edit = 0;
UPDATE lng_Language SET lng_symbol = @lng_symbol, lng_name = @lng_name, lng_protected = @lng_protected,
    lng_active = @lng_active, lng_us_id = @us_id, lng_usname = @usname
WHERE lng_Id = @lng_id AND @edit = 1;
SELECT CASE WHEN @edit = 0 THEN last_insert_rowid() ELSE @lng_id END AS lng_id;
