using System;
using System.IO;
using System.Reflection;

internal static partial class AbtFolders
{
    private sealed partial class AssemblyResolverHook
    {
        /// <summary>
        /// Loads a requested assembly that is not found otherwise from this library's folder.
        /// </summary>
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            string folder = Path.GetDirectoryName(typeof(AssemblyResolverHook).Assembly.Location);
            string path = Path.Combine(folder ?? string.Empty, new AssemblyName(args.Name).Name + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }
}
