-- @return: another language (a different id) already has the symbol.
SELECT EXISTS (SELECT 1 FROM lng_Language WHERE lng_symbol = @symbol AND lng_Id <> @lng_id) AS "return";
