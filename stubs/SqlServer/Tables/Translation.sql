-- Tables of the translations: languages and the translations of dictionary values.
CREATE TABLE IF NOT EXISTS lng_Language (
    lng_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    lng_symbol NVARCHAR(3) NOT NULL COLLATE NOCASE,
    lng_name NVARCHAR(100),
    lng_protected BIT NOT NULL DEFAULT 0,
    lng_active BIT NOT NULL DEFAULT 1,
    lng_us_id INT,
    lng_usname VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS dic_ValueTranslation (
    xvz_id INTEGER PRIMARY KEY AUTOINCREMENT,
    xvz_xv_id INT NOT NULL,
    xvz_lng_id TINYINT NOT NULL,
    xvz_symbol NVARCHAR(30),
    xvz_name NVARCHAR(100),
    xvz_desc NVARCHAR(255),
    xvz_us_id INT,
    xvz_usname VARCHAR(100)
);
