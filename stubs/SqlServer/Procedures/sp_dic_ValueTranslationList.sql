SELECT xvz_id, xvz_xv_id, xvz_lng_id, xvz_symbol, xvz_name, xvz_desc FROM dic_ValueTranslation
WHERE xvz_xv_id = @xv_id ORDER BY xvz_lng_id;
