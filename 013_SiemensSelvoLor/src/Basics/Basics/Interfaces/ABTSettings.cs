#pragma warning disable 1591

namespace Siemens.SelvoLor.Basics.Basics.Interfaces
{
    /// <summary>
    /// Settings contract. GetProperty and SetProperty take the identifier as the second argument of
    /// SetProperty, after the value.
    /// </summary>
    public interface IAbtSettings
    {

        string ExportPath { get; set; }

        bool UseRelativeExportPath { get; set; }

        string AbtProjectTemplatePath { get; set; }

        string AbtApplicationEngineeringLanguage { get; set; }

        string OemLibraryPath { get; set; }

        string GetProperty(string identifier);

        bool SetProperty(string value, string identifier);

    }

    /// <summary>
    /// The settings returned by GetAbtSettings are a shared cached instance; SaveSettings persists
    /// that instance.
    /// </summary>
    public interface IAbtSettingsService
    {

        IAbtSettings GetAbtSettings();

        bool SaveSettings();

        /// <summary>
        /// gets the export path of the project settings or the default if project settings path is null
        /// </summary>
        string GetExportPath(string projectEntityPath);
    }
}
