-- Removes all translations into one language.
DELETE FROM dic_ValueTranslation WHERE xvz_lng_id = @lng_Id;
