/*
 * Exercises ClM_Language against the fixture's database, calling both the overloads that take the
 * fixture's connection and those that take none. The first test saves, lists, updates and deletes
 * languages. It checks that an Id is assigned on insert and kept on update. The second test checks
 * that CheckLanguageSymbol reports a clash only when a language with a different Id holds the
 * symbol.
 */
using System.Linq;
using elmeTia.Translation.Business;
using elmeTia.Translation.Entity;
using Xunit;

namespace elmeTia.Tests.Translation
{
    [Collection("Database")]
    public class ClM_LanguageTests
    {
        private readonly Cl_StandInFixture vrcFixture;
        private readonly ClM_Language vrcLanguages = new ClM_Language();

        public ClM_LanguageTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
        }

        [Fact]
        public void LanguageIsSavedListedUpdatedAndDeletedThroughBothConnectionForms()
        {
            ClE_Language vrlLanguage = new ClE_Language { Symbol = "EN", Name = "Angielski", Active = true };
            vrcLanguages.SaveLanguage(vrlLanguage);
            // SaveLanguage has filled the byte Id on insert, and every later lookup finds the row
            // by this Id.
            byte vrlId = vrlLanguage.Id;
            Assert.True(vrlId > 0);
            ClE_Language vrlListed = vrcLanguages.GetLanguageList(vrcFixture.Connection).Single(l => l.Id == vrlId);
            // Protected was never set before the first save, so it lists as false.
            Assert.Equal(("EN", "Angielski", false, true), (vrlListed.Symbol, vrlListed.Name, vrlListed.Protected, vrlListed.Active));

            vrlLanguage.Name = "Angielski (UK)";
            vrlLanguage.Protected = true;
            vrcLanguages.SaveLanguage(vrcFixture.Connection, vrlLanguage);
            Assert.Equal(vrlId, vrlLanguage.Id);
            vrlListed = vrcLanguages.GetLanguageList().Single(l => l.Id == vrlId);
            Assert.Equal(("Angielski (UK)", true), (vrlListed.Name, vrlListed.Protected));
            // Reads the user-name column straight from the table, checking what the update stored
            // there.
            Assert.Equal("Test Użytkownik", vrcFixture.Scalar("SELECT lng_usname FROM lng_Language WHERE lng_Id = " + vrlId));

            ClE_Language vrlSecond = new ClE_Language { Symbol = "DE", Name = "Niemiecki" };
            vrcLanguages.SaveLanguage(vrlSecond);
            Assert.NotEqual(vrlId, vrlSecond.Id);
            vrcLanguages.DeleteLanguage(vrlId);
            // The connection overload also takes a transaction, given as null here, so the delete
            // runs without one.
            vrcLanguages.DeleteLanguage(vrcFixture.Connection, null, vrlSecond.Id);
            Assert.DoesNotContain(vrcLanguages.GetLanguageList(), l => l.Id == vrlId || l.Id == vrlSecond.Id);
        }

        [Fact]
        public void SymbolClashesOnlyWithAnotherLanguage()
        {
            ClE_Language vrlLanguage = new ClE_Language { Symbol = "FR", Name = "Francuski" };
            vrcLanguages.SaveLanguage(vrlLanguage);
            try
            {
                // Id 0 belongs to no language, so FR counts as taken. Passing FR's own Id excludes
                // it, so there is no clash. Id + 1 is another Id, so FR clashes again.
                Assert.True(vrcLanguages.CheckLanguageSymbol(0, "FR"));
                Assert.False(vrcLanguages.CheckLanguageSymbol(vrlLanguage.Id, "FR"));
                Assert.False(vrcLanguages.CheckLanguageSymbol(vrcFixture.Connection, 0, "CS"));
                Assert.True(vrcLanguages.CheckLanguageSymbol(vrcFixture.Connection, vrlLanguage.Id + 1, "FR"));
            }
            finally
            {
                // Deleting in finally keeps a failed assertion from leaving FR behind for later
                // tests.
                vrcLanguages.DeleteLanguage(vrlLanguage.Id);
            }
        }
    }
}
