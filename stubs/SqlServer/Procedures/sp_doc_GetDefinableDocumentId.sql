-- Id of the definable document with the abbreviation @dd_Symbol (no row when there is none).
SELECT dd_Id FROM doc_DokumentDefiniowalny WHERE dd_Symbol = @dd_Symbol;
