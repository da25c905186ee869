/*
 * Looks up message text by code in a named resource of this assembly, returning the code itself
 * when the text is missing.
 */
using System.Reflection;
using System.Resources;

namespace elmeTia.FilesLibrary.Utilities.Resource
{
    class Cl_ResourceProvider
    {
        public static string GetMessageDescription(string vrpCode, string vrpResourceFile)
        {
            string vrlResult = vrpCode;
            ResourceManager vrlResourceApp = new ResourceManager(vrpResourceFile, Assembly.GetExecutingAssembly());

            if (vrlResourceApp != null)
            {
                string vrlMessageDescription = vrlResourceApp.GetString(vrpCode);

                // GetString yields null for an unknown code, and an empty entry is treated the
                // same way.
                if (!string.IsNullOrEmpty(vrlMessageDescription))
                {
                    vrlResult = vrlMessageDescription;
                }
            }
            return vrlResult;
        }
    }
}
