/*
 * Holds the user-level settings as plain read-write properties with defaults set once in the
 * constructor; values loaded from storage later overwrite them key by key.
 */
using System;
using System.IO;
using Siemens.SelvoLor.Basics.Basics.Interfaces;
using Siemens.SelvoLor.Basics.XML;
using Siemens.SelvoLor.Basics.XML.ABTSettings;

namespace Siemens.SelvoLor.Basics.Basics.AbtSettings
{
    public class AbtSettings : IAbtSettings
    {
        /// <summary>
        /// Internal, so only code in this assembly, such as the settings service, creates
        /// instances; OemLibraryPath gets no default and stays null until set.
        /// </summary>
        internal AbtSettings()
        {
            // Set defaults
            UseRelativeExportPath = false;
            ExportPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments), "Siemens", "DESIGO", "Exports");
            AbtProjectTemplatePath = string.Empty;
            AbtApplicationEngineeringLanguage = string.Empty;
        }



        public string ExportPath { get; set; }

        public bool UseRelativeExportPath { get; set; }

        public string AbtProjectTemplatePath { get; set; }

        public string AbtApplicationEngineeringLanguage { get; set; }

        public string OemLibraryPath { get; set; }

        public string GetProperty(string identifier)
        {
            throw new NotImplementedException();
        }

        public bool SetProperty(string value, string identifier)
        {
            throw new NotImplementedException();
        }

    }
}
