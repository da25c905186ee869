-- Document positions: the position with @ob_Id, those of the sales document @ob_DokHanId and those
-- of the warehouse document @ob_DokMagId; 0 leaves that filter out.
SELECT * FROM doc_Pozycja
WHERE (@ob_Id = 0 OR ob_Id = @ob_Id)
  AND (@ob_DokHanId = 0 OR ob_DokHanId = @ob_DokHanId)
  AND (@ob_DokMagId = 0 OR ob_DokMagId = @ob_DokMagId)
ORDER BY ob_DokHanId, ob_DokHanLp, ob_DokMagLp, ob_Id;
