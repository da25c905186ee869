using System.Collections.ObjectModel;

namespace elmeTia.SystemInterfaces.Collection
{
    /// <summary>
    /// Collection of objects of the host system, such as the own fields of a document line.
    /// </summary>
    public class Cl_BaseCollection<T> : Collection<T>
    {
    }
}
