/*
 * Supplies the program name from the library's FilesLibrary string resource.
 */
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.Utilities
{
    public class Cl_ProgramName : I_ProgramName
    {
        public string ProgramName
        {
            get { return Properties.Resources.FilesLibrary; }
        }
    }
}
