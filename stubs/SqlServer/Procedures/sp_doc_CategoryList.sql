-- Document categories of the type @cat_type, or of every type for 0.
SELECT kat_Id, kat_Nazwa, kat_Podtytul, kat_Typ FROM doc_Kategoria
WHERE @cat_type = 0 OR kat_Typ = @cat_type ORDER BY kat_Nazwa, kat_Id;
