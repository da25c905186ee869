/*
 * Checks every E_Type value against ClE_Document.TypeName, which must give "Brak" for NoType and
 * the enum member's name otherwise. It also checks the two subtype names and expects
 * ArgumentOutOfRangeException for the undefined value 99 in either field.
 */
using System;
using elmeTia.Document.Entity;
using elmeTia.Document.Utilities;
using Xunit;

namespace elmeTia.Tests.Document
{
    /// <summary>
    /// The names of a document's type and subtype.
    /// </summary>
    public class DocumentHeaderTests
    {
        [Fact]
        public void TypeAndSubTypeNames_NameEveryValue_AndRefuseUnknownOnes()
        {
            foreach (E_Type vrlType in Enum.GetValues(typeof(E_Type)))
                Assert.Equal(vrlType == E_Type.NoType ? "Brak" : vrlType.ToString(), new ClE_Document { Type = (int)vrlType }.TypeName);
            Assert.Equal("Brak", new ClE_Document { Subtype = (int)E_SubType.No }.SubTypeName);
            Assert.Equal("K", new ClE_Document { Subtype = (int)E_SubType.K }.SubTypeName);

            Assert.Throws<ArgumentOutOfRangeException>(() => new ClE_Document { Type = 99 }.TypeName);
            Assert.Throws<ArgumentOutOfRangeException>(() => new ClE_Document { Subtype = 99 }.SubTypeName);
        }
    }
}
