using elmeTia.Translation.Business;
using elmeTia.Translation.Entity;
using elmeTia.Utilities;
using Xunit;

namespace elmeTia.Tests.Translation
{
    public class ClM_TranslationRoutingTests
    {
        [Fact]
        public void UnhandledObjectTypeListsNothingAndSavesNothing()
        {
            // No connection is given: an object type without a handler must not reach the database.
            Assert.Empty(ClM_Translation.GetTranslationList(null, (E_ObjectType)(-1), 5));
            ClM_Translation.SaveTranslation(null, null, (E_ObjectType)(-1), new ClE_Translation());
        }
    }
}
