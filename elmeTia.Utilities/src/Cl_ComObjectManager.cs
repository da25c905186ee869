using System;
using System.Runtime.InteropServices;

namespace elmeTia.Utilities
{
    /// <summary>
    /// Releases the COM objects of the host system once their wrapper is done with them.
    /// </summary>
    public static class Cl_ComObjectManager
    {
        /// <summary>
        /// Releases a COM object at once instead of waiting for the garbage collector; an object
        /// that is not a COM object is disposed when it can be. Null is ignored.
        /// </summary>
        public static void ReleaseObject(object vrpObject)
        {
            if (vrpObject == null)
                return;

            if (Marshal.IsComObject(vrpObject))
                Marshal.FinalReleaseComObject(vrpObject);
            else
                (vrpObject as IDisposable)?.Dispose();
        }
    }
}
