-- Tables of the program Serwis: the lists of its settings window ("Administracja") and
-- the program's settings. Price levels and document categories are the documents' (Document.sql).
CREATE TABLE IF NOT EXISTS sl_Magazyn (
    mag_Id INTEGER PRIMARY KEY,
    mag_Nazwa NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS sl_GrupaKh (
    grk_Id INTEGER PRIMARY KEY,
    grk_Nazwa NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS sl_GrupaTw (
    grt_Id INTEGER PRIMARY KEY,
    grt_Nazwa NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS sl_CechaTw (
    grt_Id INTEGER PRIMARY KEY,
    grt_Nazwa NVARCHAR(50) NOT NULL
);

-- Products; only services (tw_Usluga = 1) can be the product of an external service.
CREATE TABLE IF NOT EXISTS zzse_Towar (
    tw_Id INTEGER PRIMARY KEY,
    tw_Nazwa NVARCHAR(50) NOT NULL,
    tw_Usluga BIT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS zzse_Priorytet (
    pr_id INTEGER PRIMARY KEY,
    pr_nazwa NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS zzse_ZlecenieEtap (
    ez_id INTEGER PRIMARY KEY,
    ez_nazwa NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS zzse_NaprawaTyp (
    nt_id INTEGER PRIMARY KEY,
    nt_nazwa NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS zzse_Serwisant (
    sr_id INTEGER PRIMARY KEY,
    sr_nazwa NVARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS zzse_Sesja (
    se_id INTEGER PRIMARY KEY,
    se_usname NVARCHAR(100),
    se_machinename NVARCHAR(100),
    se_createddate DATETIME
);

-- Position own fields that a warranty card can take the serial number from.
CREATE TABLE IF NOT EXISTS zzse_GwarancjaPoleWlasne (
    pw_Id INTEGER PRIMARY KEY,
    pw_Nazwa NVARCHAR(50) NOT NULL
);

-- Extended own fields; pw_Typ is the owner's object type (E_ExtendedOwnFieldType, -14 = product).
CREATE TABLE IF NOT EXISTS pw_PoleWlasne (
    pw_Id INTEGER PRIMARY KEY,
    pw_Nazwa NVARCHAR(50) NOT NULL,
    pw_Typ INT NOT NULL
);

-- Settings of the program: the name is the setting control's name without its prefix.
CREATE TABLE IF NOT EXISTS set_Setting (
    set_Name NVARCHAR(100) PRIMARY KEY,
    set_Value NVARCHAR(4000),
    set_UserId INT
);
