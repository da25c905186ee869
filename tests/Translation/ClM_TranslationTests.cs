/*
 * Saves two languages, then saves one translation of object 700 for each language inside explicit
 * transactions on the fixture's SqlConnection. The test checks that an update keeps the Id and
 * that listing by object type and object Id returns every stored field. It then checks that
 * deleting one language's translations and the language itself in a single transaction leaves only
 * the other language's row. Cleanup runs without a transaction and ends with an empty list for
 * object 700.
 */
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Translation.Business;
using elmeTia.Translation.Entity;
using elmeTia.Utilities;
using Xunit;

namespace elmeTia.Tests.Translation
{
    [Collection("Database")]
    public class ClM_TranslationTests
    {
        /// <summary>
        /// Every save and list call in the test uses this one object type, so listing by it sees
        /// the rows saved here.
        /// </summary>
        private const E_ObjectType cnsType = E_ObjectType.obc_DictionaryValue_Translation;
        private readonly Cl_StandInFixture vrcFixture;

        public ClM_TranslationTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
        }

        [Fact]
        public void TranslationIsSavedUpdatedAndDeletedWithItsLanguage()
        {
            ClM_Language vrlLanguages = new ClM_Language();
            ClE_Language vrlEnglish = new ClE_Language { Symbol = "ENG", Name = "Angielski" };
            ClE_Language vrlGerman = new ClE_Language { Symbol = "GER", Name = "Niemiecki" };
            vrlLanguages.SaveLanguage(vrlEnglish);
            vrlLanguages.SaveLanguage(vrlGerman);
            SqlConnection vrlConnection = vrcFixture.Connection;
            // Symbol and Description are set only on this translation, and the German one leaves
            // them unset.
            ClE_Translation vrlTranslation = new ClE_Translation { ObjectId = 700, LanguageId = vrlEnglish.Id, Symbol = "SZT", Name = "Piece", Description = "Unit" };
            using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
            {
                ClM_Translation.SaveTranslation(vrlConnection, vrlTransaction, cnsType, vrlTranslation);
                ClM_Translation.SaveTranslation(vrlConnection, vrlTransaction, cnsType, new ClE_Translation { ObjectId = 700, LanguageId = vrlGerman.Id, Name = "Stück" });
                // Both inserts commit together, and the new Id is read only after the commit.
                vrlTransaction.Commit();
            }
            // SaveTranslation has written the new Id back into vrlTranslation, and the update
            // below relies on it to change the same row.
            int vrlId = vrlTranslation.Id;
            Assert.True(vrlId > 0);

            vrlTranslation.Name = "Pcs";
            using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
            {
                ClM_Translation.SaveTranslation(vrlConnection, vrlTransaction, cnsType, vrlTranslation);
                vrlTransaction.Commit();
            }
            Assert.Equal(vrlId, vrlTranslation.Id);
            ClE_Translation vrlListed = ClM_Translation.GetTranslationList(vrlConnection, cnsType, 700).Single(t => t.LanguageId == vrlEnglish.Id);
            Assert.Equal((vrlId, 700, "SZT", "Pcs", "Unit", cnsType), (vrlListed.Id, vrlListed.ObjectId, vrlListed.Symbol, vrlListed.Name, vrlListed.Description, vrlListed.ObjectType));

            using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
            {
                // Given the language Id, this removes that language's translations before the
                // language itself, inside the same transaction.
                ClM_Translation.DeleteTranslation(vrlConnection, vrlTransaction, vrlEnglish.Id);
                vrlLanguages.DeleteLanguage(vrlConnection, vrlTransaction, vrlEnglish.Id);
                vrlTransaction.Commit();
            }
            Assert.Equal(new[] { vrlGerman.Id }, ClM_Translation.GetTranslationList(vrlConnection, cnsType, 700).Select(t => t.LanguageId));
            Assert.DoesNotContain(vrlLanguages.GetLanguageList(), l => l.Id == vrlEnglish.Id);

            // With a null transaction each delete runs on its own, in the same order as above:
            // translations first, then the language.
            ClM_Translation.DeleteTranslation(vrlConnection, null, vrlGerman.Id);
            vrlLanguages.DeleteLanguage(vrlGerman.Id);
            Assert.Empty(ClM_Translation.GetTranslationList(vrlConnection, cnsType, 700));
        }
    }
}
