using System;
using System.Linq;
using elmeTia.Document.Business;
using elmeTia.Document.Category.Business;
using elmeTia.Document.Category.Entity;
using elmeTia.Document.Category.View;
using elmeTia.Document.DefinableDocument.Entity;
using elmeTia.Document.DefinableDocument.View;
using elmeTia.Document.Entity;
using elmeTia.Document.Price.Business;
using elmeTia.Document.Price.Entity;
using elmeTia.Document.Utilities;
using Xunit;

namespace elmeTia.Tests.Document
{
    /// <summary>
    /// Positions, price levels, categories and definable documents.
    /// </summary>
    [Collection("Database")]
    public class DocumentListTests
    {
        private readonly Cl_StandInFixture vrcFixture;

        /// <summary>
        /// Deletes before inserting because xUnit creates a new instance for every test while the
        /// rows persist in the shared database. dd_Id 0 is inserted on purpose, so the lookup test
        /// can check that it is left out.
        /// </summary>
        public DocumentListTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
            vrpFixture.Execute(@"
DELETE FROM doc_Pozycja WHERE ob_Id BETWEEN 1401 AND 1403;
DELETE FROM doc_PoziomCen WHERE Id IN (1501, 1502);
DELETE FROM doc_Kategoria WHERE kat_Id BETWEEN 1601 AND 1603;
DELETE FROM doc_DokumentDefiniowalny WHERE dd_Id IN (0, 1701, 1702);
INSERT INTO doc_Pozycja (ob_Id, ob_Znak, ob_DokHanId, ob_DokMagId, ob_DokHanLp, ob_Opis, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_Termin, ob_NumerSeryjny, ob_KategoriaId)
VALUES (1401, -1, 1400, 0, 2, 'Zasilacz', 12.34, 'szt.', 99.99, '2024-06-01 00:00:00', 'SN-7', 1601),
       (1402, 1, 1400, 0, 1, 'Kabel', 1, 'm', 5, NULL, NULL, NULL),
       (1403, 1, 0, 1400, 0, 'Wydanie', 1, 'szt.', 0, NULL, NULL, NULL);
INSERT INTO doc_PoziomCen (Id, Name) VALUES (1501, 'Detaliczna'), (1502, 'Hurtowa');
INSERT INTO doc_Kategoria (kat_Id, kat_Nazwa, kat_Podtytul, kat_Typ)
VALUES (1601, 'Przesunięcia', 'MM', 2), (1602, 'Wydania', 'WZ', 7), (1603, 'Rozchody', 'RW', 9);
INSERT INTO doc_DokumentDefiniowalny (dd_Id, dd_Nazwa, dd_Symbol, dd_Typ, dd_Podtyp)
VALUES (0, 'Pusty', 'BRAK-TEST', 7, 0), (1701, 'Protokół wydania', 'PW-TEST', 7, 0), (1702, 'Faktura serwisowa', 'FS-TEST', 5, 1);");
        }

        [Fact]
        public void PositionList_FiltersAndMaps_InBothForms()
        {
            // With 1400 in the third argument, the expected rows are those with ob_DokHanId 1400,
            // ordered by ob_DokHanLp: 1402 (Lp 1) comes before 1401 (Lp 2).
            ClE_Position[] vrlSales = new ClM_Position().PositionList(vrcFixture.Connection, 0, 1400, 0).ToArray();
            Assert.Equal(new[] { 1402, 1401 }, vrlSales.Select(p => p.Id));
            ClE_Position vrlPosition = vrlSales[1];
            // Row 1401 fills every optional column, so it checks the mapping of the short mark,
            // the decimals, the date, the serial number and the category. Row 1402 checks that a
            // NULL serial number maps to null.
            Assert.Equal((short)-1, vrlPosition.Mark);
            Assert.Equal(12.34m, vrlPosition.Quantity);
            Assert.Equal(99.99m, vrlPosition.NetPrice);
            Assert.Equal(new DateTime(2024, 6, 1), vrlPosition.Term);
            Assert.Equal("SN-7", vrlPosition.SerialNumber);
            Assert.Equal(1601, vrlPosition.CategoryId);
            Assert.Null(vrlSales[0].SerialNumber);

            // The fourth argument matches ob_DokMagId, where only 1403 holds 1400. The second
            // argument selects a single position by id.
            Assert.Equal("Wydanie", new ClM_Position().PositionList(vrcFixture.ConnectionString, 0, 0, 1400).Single().Description);
            Assert.Equal("Kabel", new ClM_Position().PositionList(vrcFixture.ConnectionString, 1402, 0, 0).Single().Description);
        }

        [Fact]
        public void PriceLevelList_AnyListsAll_AnIdOne_InEveryForm()
        {
            ClM_PriceLevel vrlManager = new ClM_PriceLevel();
            // Contains and the id filter are used rather than exact lists because the table may
            // also hold rows from outside this test.
            Assert.Contains(vrlManager.PriceLevelList(), p => p.Id == 1501 && p.Name == "Detaliczna");
            Assert.Equal(2, vrlManager.PriceLevelList(vrcFixture.ConnectionString).Count(p => p.Id == 1501 || p.Id == 1502));
            // Casting the id 1502 to E_PriceLevel selects that single level.
            Assert.Equal("Hurtowa", vrlManager.PriceLevelList(vrcFixture.Connection, (E_PriceLevel)1502).Single().Name);
        }

        [Fact]
        public void Categories_ListByType_AndTheLookUpShowsMM()
        {
            // Category 1602 is expected under E_Type.WZ, so its inserted kat_Typ must equal that
            // enum value.
            ClE_DocCategory vrlCategory = new ClM_DocumentCategory().DocumentCategoryList((int)E_Type.WZ).Single(c => c.Id == 1602);
            Assert.Equal(new object[] { "Wydania", "WZ", (int)E_Type.WZ }, new object[] { vrlCategory.Name, vrlCategory.SubName, vrlCategory.Type });
            Assert.DoesNotContain(new ClM_DocumentCategory().DocumentCategoryList(vrcFixture.Connection, (int)E_Type.WZ), c => c.Type != (int)E_Type.WZ);
            Assert.Contains(new ClM_DocumentCategory().DocumentCategoryList(), c => c.Id == 1603);

            // The category lookup is expected to list only MM categories, so 1601 appears and
            // every row has the MM type.
            Cl_DocumentCategoryLookUpEdit vrlLookUp = new Cl_DocumentCategoryLookUpEdit();
            using (SalesChanceTests.Show(vrlLookUp))
            {
                var vrlRows = SalesChanceTests.Rows<ClE_DocCategory>(vrlLookUp);
                Assert.Contains(vrlRows, c => c.Id == 1601);
                Assert.All(vrlRows, c => Assert.Equal((int)E_Type.MM, c.Type));
                Assert.Equal("Kategoria dokumentu", vrlLookUp.Properties.Columns.Single().Caption);
            }
        }

        [Fact]
        public void DefinableDocuments_ResolveAbbreviation_AndListByType()
        {
            // A symbol resolves to its id, and an unknown symbol is expected to give 0.
            Assert.Equal(1702, new Cl_DefinableDocument("FS-TEST").Id);
            Assert.Equal(0, new Cl_DefinableDocument("NIE-MA").Id);

            Cl_DefinableDocumentLookUpEdit vrlAll = new Cl_DefinableDocumentLookUpEdit();
            Cl_DefinableDocumentLookUpEdit vrlWZ = new Cl_DefinableDocumentLookUpEdit { DocumentDefinableType = E_Type.WZ };
            using (SalesChanceTests.Show(vrlAll, vrlWZ))
            {
                var vrlRows = SalesChanceTests.Rows<ClE_DefinableDocument>(vrlAll);
                Assert.Contains(vrlRows, d => d.Id == 1702 && d.DocumentSubType == 1);
                Assert.Contains(vrlRows, d => d.Id == 1701);
                // Row 0 is inserted with a valid name, symbol and type, yet the lookup must
                // exclude it.
                Assert.DoesNotContain(vrlRows, d => d.Id == 0);
                // Filtering on the -TEST suffix ignores other rows of the table. With
                // DocumentDefinableType set to WZ only PW-TEST is expected, while FS-TEST, of
                // another type, and the id 0 row drop out.
                Assert.Equal(new[] { "PW-TEST" }, SalesChanceTests.Rows<ClE_DefinableDocument>(vrlWZ).Where(d => d.Symbol.EndsWith("-TEST")).Select(d => d.Symbol));
                Assert.Equal(new[] { "Symbol", "Nazwa" }, vrlWZ.Properties.Columns.Select(c => c.Caption));
            }
        }
    }
}
