using System.Runtime.CompilerServices;

// The line wrappers are internal; the tests reach them directly.
[assembly: InternalsVisibleTo("elmeTia.Tests")]
