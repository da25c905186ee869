-- Tables of the documents: sales chances with their scenarios and stages, document
-- positions, price levels, document categories and definable documents.
CREATE TABLE IF NOT EXISTS doc_Scenariusz (
    trc_Id INTEGER PRIMARY KEY,
    trc_Nazwa NVARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS doc_EtapScenariusza (
    trd_Id INTEGER PRIMARY KEY,
    trd_Nazwa NVARCHAR(100) NOT NULL,
    trd_Scenariusz INT NOT NULL,
    trd_Kolejnosc INT NOT NULL DEFAULT 0,
    trd_ProcentSukcesu INT NOT NULL DEFAULT 0,
    trd_Zamowienie BIT NOT NULL DEFAULT 0,
    trd_Koncowy BIT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS doc_SzansaSprzedazy (
    tr_Id INTEGER PRIMARY KEY,
    tr_IdTransakcji INT,
    tr_Nazwa NVARCHAR(200) NOT NULL,
    tr_Klient INT,
    tr_Stan INT,
    tr_Status INT,
    tr_StatusOpis NVARCHAR(200),
    tr_Scenariusz INT,
    tr_Etap INT,
    tr_Pozyskana INT,
    tr_DataOtwarcia DATETIME,
    tr_PlanowanaDataZamkniecia DATETIME,
    tr_DataUtworzenia DATETIME,
    tr_Utworzyl INT,
    tr_DataModyfikacji DATETIME,
    tr_Zmodyfikowal INT,
    tr_DataZamkniecia DATETIME,
    tr_Zamknal INT,
    tr_MaObsluzyc INT,
    tr_MaObsluzycOdKlienta INT,
    tr_Oferta INT,
    tr_WartoscNetto DECIMAL(18, 2),
    tr_WartoscBrutto DECIMAL(18, 2),
    tr_WartoscVat DECIMAL(18, 2),
    tr_Waluta NVARCHAR(3),
    tr_DokZamowienie INT,
    tr_DokKoncowy INT,
    tr_DokZamowienieId INT,
    tr_DokKoncowyId INT,
    tr_DokZamowienieSymbol NVARCHAR(50),
    tr_DokKoncowySymbol NVARCHAR(50),
    tr_Grupa INT,
    tr_DlaczegoNieudana INT,
    tr_WartoscRecznie BIT,
    tr_WalutaKurs DECIMAL(18, 4),
    tr_WarunkiDostawy NVARCHAR(500),
    tr_WarunkiPlatnosci NVARCHAR(500),
    tr_UwagiDok NVARCHAR(1000),
    tr_DataRealizacji NVARCHAR(50),
    tr_PokazujWKal BIT,
    tr_Kolor NVARCHAR(20),
    tr_PlanowanaGodzinaZamkniecia INT
);

CREATE TABLE IF NOT EXISTS doc_Pozycja (
    ob_Id INTEGER PRIMARY KEY,
    ob_DoId INT,
    ob_Znak SMALLINT,
    ob_Status INT,
    ob_DokHanId INT,
    ob_DokMagId INT,
    ob_TowId INT,
    ob_TowRodzaj INT,
    ob_Opis NVARCHAR(500),
    ob_DokHanLp INT,
    ob_DokMagLp INT,
    ob_Ilosc DECIMAL(18, 4),
    ob_IloscMag DECIMAL(18, 4),
    ob_Jm NVARCHAR(10),
    ob_CenaMag DECIMAL(18, 4),
    ob_CenaWaluta DECIMAL(18, 4),
    ob_CenaNetto DECIMAL(18, 4),
    ob_CenaBrutto DECIMAL(18, 4),
    ob_Rabat DECIMAL(18, 4),
    ob_WartMag DECIMAL(18, 2),
    ob_WartNetto DECIMAL(18, 2),
    ob_WartVat DECIMAL(18, 2),
    ob_WartBrutto DECIMAL(18, 2),
    ob_VatId INT,
    ob_VatProc DECIMAL(18, 2),
    ob_Termin DATETIME,
    ob_MagId INT,
    ob_NumerSeryjny NVARCHAR(100),
    ob_KategoriaId INT
);

CREATE TABLE IF NOT EXISTS doc_PoziomCen (
    Id INTEGER PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS doc_Kategoria (
    kat_Id INTEGER PRIMARY KEY,
    kat_Nazwa NVARCHAR(50) NOT NULL,
    kat_Podtytul NVARCHAR(100),
    kat_Typ INT NOT NULL
);

CREATE TABLE IF NOT EXISTS doc_DokumentDefiniowalny (
    dd_Id INTEGER PRIMARY KEY,
    dd_Nazwa NVARCHAR(100) NOT NULL,
    dd_Symbol NVARCHAR(50) NOT NULL UNIQUE,
    dd_Typ INT NOT NULL,
    dd_Podtyp INT NOT NULL DEFAULT 0
);
