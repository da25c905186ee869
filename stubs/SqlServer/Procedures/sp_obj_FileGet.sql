-- The stored file @of_id with its content.
SELECT of_id, of_file, of_crc, of_size FROM obj_File WHERE of_id = @of_id;
