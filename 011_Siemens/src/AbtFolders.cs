using System;
using System.IO;
using System.Reflection;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.Basics.Environment;

/// <summary>
/// Provides the library folder locations.
/// </summary>
internal static partial class AbtFolders
{
    private static string StrProgDirName;

    private static string StrProgParentDirName;

    private static IEnvironment environment;

    /// <summary>
    /// Created when the class is first used; it adds the assembly resolve handler at that point.
    /// </summary>
    private static AssemblyResolverHook assemblyResolverHook = new AssemblyResolverHook();

    /// <summary>
    /// Gets the special sub-folder.
    /// </summary>
    /// <param name="subFolder">The sub-folder.</param>
    /// <returns>
    /// The sub folders
    /// </returns>
    public static string GetSpecialFolder(ABTSpecialFolder subFolder)
    {
        string programDir;
        string programParentDir;

        switch (subFolder)
        {
            // The program folder is the parent of the assembly folder, and the meta library root
            // is the assembly folder itself.
            case ABTSpecialFolder.RuntimeRoot:
                GetDefaultFolders(out programDir, out programParentDir);
                return programParentDir;

            case ABTSpecialFolder.MetaLibraryRootFolder:
                GetDefaultFolders(out programDir, out programParentDir);
                return programDir;

            case ABTSpecialFolder.SetupFolder:
                return Path.Combine(GetSpecialFolder(ABTSpecialFolder.RuntimeRoot), @"Setup");

            case ABTSpecialFolder.ValidateMetaSetMetaDataFolder:
                // SetEnvironment must be called first, or this throws NullReferenceException. An
                // empty path falls back to the common application data library folder.
                string valiodateABTPath = environment.GetAbtSiteLibraryPath();
                if (string.IsNullOrEmpty(valiodateABTPath)) valiodateABTPath = GetABTDefaultsPathV0();
                return Path.Combine(valiodateABTPath, @"Meta");

            case ABTSpecialFolder.ValidateMetalibraryFolder:
                string valiodateSITELibPath = environment.GetAbtSiteLibraryPath();
                if (string.IsNullOrEmpty(valiodateSITELibPath)) valiodateSITELibPath = GetABTDefaultsPathV0();
                return Path.Combine(valiodateSITELibPath, @"Library");

            case ABTSpecialFolder.SiteLibraryFolder:
                string siteLibPath = environment.GetAbtSiteLibraryPath();
                if (string.IsNullOrEmpty(siteLibPath)) siteLibPath = GetABTDefaultsPathV0();
                return Path.Combine(siteLibPath, StringTable.GetString(1032906990));

            case ABTSpecialFolder.SiteLibraryPluginFolder:
                return Path.Combine(GetSpecialFolder(ABTSpecialFolder.SiteLibraryFolder), StringTable.GetString(1032906884));

            case ABTSpecialFolder.ProgrammingLibraryFolder:
                string progLibPath = environment.GetAbtProgrammingLibraryPath();
                if (string.IsNullOrEmpty(progLibPath)) progLibPath = GetABTDefaultsPathV0();
                return Path.Combine(progLibPath, @"Meta");

            case ABTSpecialFolder.ProgrammingLibraryPluginFolder:
                string progLibSPIPath = environment.GetAbtProgrammingLibraryPath();
                if (string.IsNullOrEmpty(progLibSPIPath)) progLibSPIPath = GetABTDefaultsPathV0();
                return Path.Combine(progLibSPIPath, @"Library");

            case ABTSpecialFolder.OfflineEngineeringFolder:
                // These folders do not depend on the environment and are built from well-known
                // system folders.
                return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                    @"Siemens\ABT", @"Library\ACT");

            case ABTSpecialFolder.TempFolder:
                return Path.Combine(Path.GetTempPath(), @"Siemens\Building Automation");

            case ABTSpecialFolder.LocalUserDefaultsForRadioModem:
                return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
                               @"Siemens\ABT", @"RadioModem");

            case ABTSpecialFolder.PortableConfigFolder:
                return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                    @"Siemens\ABT", @"Library\PortableConfig");

            default:
                // Unknown values give an empty string, not an exception.
                return string.Empty;
        }
    }

    /// <summary>
    /// Gets the meta set folder of the owner.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <returns>The file path for corresponding owner</returns>
    public static string GetMetaSetOwnerFolder(ABTMetaSetOwner owner)
    {
        return Path.Combine(new string[] { AbtPaths.GetRootPath(), DefaultFolderNames.RootFolderName, StringTable.GetString(1032907547), StringTable.GetString(1032907528), MetaSetExtensions.GetFolderName(owner) });
    }

    /// <summary>
    /// Gets the meta set folder of the owner and version.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <param name="version">The version.</param>
    /// <returns>The string</returns>
    public static string GetMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? version)
    {
        string ownerFolder = GetMetaSetOwnerFolder(owner);
        // When no version is given, the folder name taken from the string table is used.
        string versionFolder = version.HasValue ? MetaSetExtensions.GetFolderName(version.GetValueOrDefault()) : null;

        if (versionFolder == null)
        {
            versionFolder = StringTable.GetString(1032907571);
        }

        return Path.Combine(ownerFolder, versionFolder);
    }

    /// <summary>
    /// Gets the meta set section folder.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <param name="version">The version.</param>
    /// <param name="section">The section.</param>
    /// <returns>The string</returns>
    public static string GetMetaSetSectionFolder(ABTMetaSetOwner owner, SystemVersion? version, ABTMetaSetSection section)
    {
        return Path.Combine(GetMetaSetFolder(owner, version), MetaSetExtensions.GetFolderName(section));
    }

    /// <summary>
    /// Gets the meta set subsection folder within a section.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <param name="version">The version.</param>
    /// <param name="section">The section.</param>
    /// <param name="subsection">The subsection.</param>
    /// <returns>The string with the specific path</returns>
    public static string GetMetaSetSubsectionFolder(ABTMetaSetOwner owner, SystemVersion? version, ABTMetaSetSection section, ABTMetaSetSubsection subsection)
    {
        return Path.Combine(GetMetaSetSectionFolder(owner, version, section), MetaSetExtensions.GetFolderName(subsection));
    }

    /// <summary>
    /// Gets the meta set subsection folder.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <param name="version">The version.</param>
    /// <param name="subsection">The subsection.</param>
    /// <returns>The string with the specific path</returns>
    public static string GetMetaSetSubsectionFolder(ABTMetaSetOwner owner, SystemVersion? version, ABTMetaSetSubsection subsection)
    {
        return Path.Combine(GetMetaSetFolder(owner, version), MetaSetExtensions.GetFolderName(subsection));
    }

    /// <summary>
    /// Gets the directory of the executing assembly and its parent directory.
    /// </summary>
    /// <param name="programDir">The directory of the executing assembly</param>
    /// <param name="programParentDir">The parent directory</param>
    private static void GetDefaultFolders(out string programDir, out string programParentDir)
    {
        if (StrProgDirName == null)
        {
            // The values are set to empty before the lookup, so a failure is cached as empty
            // strings and the lookup is not retried.
            StrProgDirName = string.Empty;
            StrProgParentDirName = string.Empty;

            try
            {
                StrProgDirName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                StrProgParentDirName = Directory.GetParent(StrProgDirName).FullName;
            }
            catch (Exception)
            {
            }
        }

        programDir = StrProgDirName;
        programParentDir = StrProgParentDirName;
    }

    private static string GetABTDefaultsPathV0()
    {
        return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
              @"Siemens\ABT", @"Library");
    }

    /// <summary>
    /// Sets the environment which provides the library paths.
    /// </summary>
    /// <param name="env">The environment.</param>
    public static void SetEnvironment(IEnvironment env)
    {
        environment = env;
    }

    private static class DefaultFolderNames
    {
        public static readonly string RootFolderName = Path.Combine(@"02_Sources\BTSuite-Applications", @"ABT\Library\Meta");
    }

    private sealed partial class AssemblyResolverHook
    {
        public AssemblyResolverHook()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
        }
    }
}
