using System.Runtime.CompilerServices;

// The tests reach the part's internal message texts (Cl_ResourceProvider, Cl_File).
[assembly: InternalsVisibleTo("elmeTia.Tests")]
