-- Files of the object @oof_obid of type @oof_obtype.
SELECT oof_id, oof_of_id, oof_obid, oof_xv_id, oof_obtype, oof_extension, oof_name, oof_desc, oof_size, oof_date, oof_active
FROM obj_ObjectFile WHERE oof_obid = @oof_obid AND oof_obtype = @oof_obtype ORDER BY oof_id;
