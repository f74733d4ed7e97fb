using System.Runtime.CompilerServices;

// The tests drive the forms through the default instances and ModuloGenerale.
[assembly: InternalsVisibleTo("TelvoNix.Tests")]
