-- Stores a new file; its id goes out through @of_id.
INSERT INTO obj_File (of_file, of_size, of_crc, of_us_id) VALUES (@of_file, @of_size, @of_crc, @us_id);
SELECT last_insert_rowid() AS of_id;
