SELECT lng_Id, lng_symbol, lng_name, lng_protected, lng_active FROM lng_Language ORDER BY lng_Id;
