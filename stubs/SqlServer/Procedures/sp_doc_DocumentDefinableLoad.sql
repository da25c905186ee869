-- Definable documents of the base type @dd_Typ, or of every type for 0 (E_Type.NoType).
SELECT dd_Id, dd_Nazwa, dd_Symbol, dd_Typ, dd_Podtyp FROM doc_DokumentDefiniowalny
WHERE @dd_Typ = 0 OR dd_Typ = @dd_Typ ORDER BY dd_Symbol;
