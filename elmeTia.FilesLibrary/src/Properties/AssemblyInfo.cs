using System.Runtime.CompilerServices;

// The tests reach the library's internal message texts (Cl_ResourceProvider, Cl_File).
[assembly: InternalsVisibleTo("elmeTia.Tests")]
