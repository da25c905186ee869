using elmeTia.FilesLibrary.Utilities;
using elmeTia.FilesLibrary.Utilities.Resource;
using elmeTia.FilesLibrary.Utilities.Resource.File;
using Xunit;

namespace elmeTia.Tests.Files
{
    /// <summary>
    /// The module's name and its message texts come from its resources.
    /// </summary>
    public class Cl_ResourceTests
    {
        [Fact]
        public void ProgramNameAndMessageTexts_ComeFromResources()
        {
            Assert.Equal("Biblioteka plików", new Cl_ProgramName().ProgramName);
            Assert.Equal("Nie wybrano typu pliku.", Cl_ResourceProvider.GetMessageDescription(Cl_File.cnsNoFileTypeSelected, Cl_ResourceFileName.cnsFile));
            Assert.Equal("Nie dodano pliku.", Cl_ResourceProvider.GetMessageDescription(Cl_File.cnsNoFileAdded, Cl_ResourceFileName.cnsFile));
            Assert.Equal("Nie podano nazwy pliku.", Cl_ResourceProvider.GetMessageDescription(Cl_File.cnsNoFileName, Cl_ResourceFileName.cnsFile));
            // A code with no text falls back to the code itself.
            Assert.Equal("Brak", Cl_ResourceProvider.GetMessageDescription("Brak", Cl_ResourceFileName.cnsFile));
        }
    }
}
