namespace Siemens.SelvoLor.Basics.Basics.Interfaces
{
    /// <summary>
    /// Service interface for managing Abt settings
    /// </summary>
    public interface IAbtSettingsService
    {
        /// <summary>
        /// Gets the Export path.
        /// </summary>
        /// <param name="projectEntityPath">The path of the projection entity, which is the reference directionary of the Export path </param>
        /// <returns></returns>
        string GetExportPath(string projectEntityPath);

        /// <summary>
        /// Gets the Abt settings
        /// </summary>
        /// <returns></returns>
        IAbtSettings GetAbtSettings();

        /// <summary>
        /// Save the Abt Setting
        /// </summary>
        /// <returns></returns>
        bool SaveSettings();

        /// <summary>
        /// Gets the OEM library path
        /// </summary>
        /// <returns></returns>
        string GetOemLibraryPath();
    }
}
