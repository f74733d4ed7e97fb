namespace Siemens.SelvoLor.Basics.Basics.Interfaces
{
    /// <summary>
    /// Structure, containing information about the Abt settings
    /// </summary>
    public interface IAbtSettings
    {
        /// <summary>
        /// Absolute ExportPath.
        /// </summary>
        string ExportPath { get; set; }

        /// <summary>
        /// Flag wether to use a relative export path or not.
        /// </summary>
        bool UseRelativeExportPath { get; set; }

        /// <summary>
        /// Path to Project Template, which contains extended Device Formats, Metadata, etc. for Building SETUP and TOOLBOX
        /// Example: C:\Program Files (x86)\Siemens\Building Automation Engineering Tools\1.0\Template
        /// </summary>
        string AbtProjectTemplatePath { get; set; }

        /// <summary>
        /// Identifier of the abt application engineering language.
        /// </summary>
        string AbtApplicationEngineeringLanguage { get; set; }

        /// <summary>
        /// Absolute path to OEM library
        /// </summary>
        string OemLibraryPath { get; set; }

        /// <summary>
        /// Gets a concrete property, using it's <paramref name="identifier" />
        /// </summary>
        /// <param name="identifier">Identifier for the property</param>
        /// <returns>Value for the concrete property identified through the <paramref name="identifier" /> parameter</returns>
        string GetProperty(string identifier);

        /// <summary>
        /// Sets a concrete property, using it's <paramref name="identifier" />
        /// </summary>
        /// <param name="value">Value for the concrete property</param>
        /// <param name="identifier">Identifier for the property</param>
        /// <returns></returns>
        bool SetProperty(string value, string identifier);
    }
}
