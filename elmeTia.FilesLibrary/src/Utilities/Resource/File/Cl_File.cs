/*
 * Holds string codes naming file messages; each value matches its constant name minus the prefix.
 */
namespace elmeTia.FilesLibrary.Utilities.Resource.File
{
    class Cl_File
    {
        public const string cnsNoFileTypeSelected   = "NoFileTypeSelected";
        public const string cnsNoFileAdded          = "NoFileAdded";
        public const string cnsNoFileName           = "NoFileName";
    }
}
