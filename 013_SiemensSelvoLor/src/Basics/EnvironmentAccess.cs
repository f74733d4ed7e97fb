namespace Siemens.SelvoLor.Basics
{
    /// <summary>
    /// Static access to the folders of the application environment (IEnvironment) the host hands in.
    /// </summary>
    public static class Environment
    {
        /// <summary>
        /// The host's environment; while none is set, folders are empty.
        /// </summary>
        public static IEnvironment Current { get; set; }

        public static string GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? systemVersion, ABTMetaSetSection section, ABTMetaSetSubsection subsection)
        {
            return Current?.GetAbtMetaSetFolder(owner, systemVersion, section, subsection) ?? string.Empty;
        }
    }
}
