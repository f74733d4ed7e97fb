using System.Runtime.CompilerServices;

// The rules tests reach the library's internal classes.
[assembly: InternalsVisibleTo("TelvoNix.Tests")]
