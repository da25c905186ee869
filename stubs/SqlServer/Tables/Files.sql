-- Tables of the files: stored files and their links to the objects they belong to.
CREATE TABLE IF NOT EXISTS obj_File (
    of_id INTEGER PRIMARY KEY,
    of_file IMAGE,
    of_size BIGINT,
    of_crc INT,
    of_us_id INT
);

CREATE TABLE IF NOT EXISTS obj_ObjectFile (
    oof_id INTEGER PRIMARY KEY,
    oof_of_id INT NOT NULL,
    oof_obid INT NOT NULL,
    oof_obtype INT NOT NULL,
    oof_xv_id INT,
    oof_name VARCHAR(255),
    oof_extension VARCHAR(20),
    oof_size BIGINT,
    oof_date DATETIME,
    oof_desc VARCHAR(1000),
    oof_active BIT NOT NULL DEFAULT 1,
    oof_us_id INT
);
