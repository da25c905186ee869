-- Price levels of the settings window: the documents' (doc_PoziomCen) under the window's column names.
SELECT Id AS id, Name AS nazwa FROM doc_PoziomCen ORDER BY Id;
