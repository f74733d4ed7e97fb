/*
 * Groups fixed names for the settings: a default relative export folder name and the settings
 * field names, each spelled exactly like the matching IAbtSettings property, so a mismatch would
 * break any name-based lookup.
 */
namespace Siemens.SelvoLor.Basics.Basics.AbtSettings
{
    public static class Constans
    {
        public static class Export
        {
            public const string RelativeExportPath = @"Exports";
        }

        public static class MappingField
        {
            public const string ExportPath = "ExportPath";
            public const string UseRelativeExportPath = "UseRelativeExportPath";
            public const string AbtProjectTemplatePath = "AbtProjectTemplatePath";
            public const string AbtApplicationEngineeringLanguage = "AbtApplicationEngineeringLanguage";
            public const string OemLibraryPath = "OemLibraryPath";
        }


    }
}
