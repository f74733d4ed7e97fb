/*
 * Loads, caches and saves the user's settings as key/value pairs in an XML file under a versioned
 * folder of the local application-data directory. GetService builds a fresh instance on each call,
 * and each instance reads the file on its first GetAbtSettings call and keeps that object
 * afterward. Edits are made on the cached object, and SaveSettings writes that object back.
 * SaveSettings reads the cache, so GetAbtSettings must have run on the same instance first.
 * GetExportPath and GetOemLibraryPath answer from the cached settings.
 */
using System;
using System.IO;
using System.Linq;
using Siemens.SelvoLor.Basics.Basics.Interfaces;
using Siemens.SelvoLor.Basics.Common;
using Siemens.SelvoLor.Basics.XML;
using Siemens.SelvoLor.Basics.XML.ABTSettings;

namespace Siemens.SelvoLor.Basics.Basics.AbtSettings
{
    public sealed class AbtSettingsService : IAbtSettingsService
    {
        /// <summary>
        /// Cached settings of this instance; null until the first GetAbtSettings call loads them.
        /// </summary>
        IAbtSettings settings;
        string fileName;
        /// <summary>
        /// Separate instance used only by GetApplicationEngineeringLanguage; it keeps its own
        /// cache, so a file saved later through another instance is not reread by it.
        /// </summary>
        private static IAbtSettingsService activeAbtSettingsService;

        private AbtSettingsService(String rootDirectory)
        {
            if (string.IsNullOrEmpty(rootDirectory))
            {
                throw new ArgumentNullException("rootDirectory", "Directory Name must not be null");
            }
            fileName = Path.Combine(rootDirectory, "AbtSettings.XML");

        }

        public static IAbtSettingsService GetService()
        {
            // With ActualVersion "120" the root ends in Abt\120, so each release version keeps its
            // own AbtSettings.XML.
            return new AbtSettingsService(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"Siemens\Abt", Constants.ReleaseManagement.ActualVersion));
        }

        /// <summary>
        /// Gets the application engineering language from AbtSettings
        /// </summary>
        /// <returns>the ABT application engineering language</returns>
        public static string GetApplicationEngineeringLanguage()
        {
            if (activeAbtSettingsService == null)
            {
                activeAbtSettingsService = GetService();
            }

            return activeAbtSettingsService.GetAbtSettings().AbtApplicationEngineeringLanguage;
        }

        /// <summary>
        /// Explicit interface member, reachable only through an IAbtSettingsService reference,
        /// which is why this class casts itself to the interface.
        /// </summary>
        string IAbtSettingsService.GetExportPath(string projectEntityPath)
        {

            string exportRootPath = null;


            // An empty or nonexistent project path falls back to the desktop; that fallback
            // affects the result only in relative mode.
            if (string.IsNullOrEmpty(projectEntityPath) || !Directory.Exists(projectEntityPath))
            {
                projectEntityPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            }

            IAbtSettings abtSettings = ((IAbtSettingsService)this).GetAbtSettings();
            if (abtSettings.UseRelativeExportPath)
            {
                // Example: an existing project folder C:\Proj gives C:\Proj\Exports; an invalid
                // one gives <Desktop>\Exports.
                exportRootPath = Path.Combine(projectEntityPath, "Exports");
            }
            else
            {
                exportRootPath = abtSettings.ExportPath;
            }

            return exportRootPath;

        }

        IAbtSettings IAbtSettingsService.GetAbtSettings()
        {

            // load settings if not loaded yet
            if (settings == null)
            {
                // Loaded once per instance; later calls return the same object, so changes made to
                // it are what SaveSettings writes.
                settings = LoadSettings();
            }

            return settings;

        }

        bool IAbtSettingsService.SaveSettings()
        {

            // A fresh storage object per save means the saved file gets only the five keys written
            // by TransFormToStorageFormat, without any other keys read earlier.
            ABTSettingsType storageSettings = new ABTSettingsType();

            // Transform to storage format
            TransFormToStorageFormat(storageSettings);

            // save settings to xml file
            return SerializationHelper<ABTSettingsType>.SaveXml(storageSettings, fileName);
        }

        private IAbtSettings LoadSettings()
        {

            ABTSettingsType storageSettings = null;

            if (File.Exists(fileName))
            {
                storageSettings = SerializationHelper<ABTSettingsType>.LoadXml(fileName);
            }

            // whatever happens with the settings file, we have to return AbtSettings object configured with the defaults 
            if (storageSettings == null)
            {
                storageSettings = new ABTSettingsType();
            }


            // Also assigns the cache field directly, so the caller's assignment stores the same
            // object.
            settings = new AbtSettings();

            TransformFromStorageFormat(settings, storageSettings);

            return settings;


        }

        /// <summary>
        /// Transforms from the ABTSettings xml format to the in memory representation
        /// </summary>
        private static void TransformFromStorageFormat(IAbtSettings settings, ABTSettingsType storageSettings)
        {
            // Only the five known keys are applied and others are ignored; a key listed twice is
            // applied twice, so its last value wins.
            foreach (var genProp in storageSettings.GeneralSettings)
            {
                switch (genProp.Key)
                {
                    case "ExportPath":
                        settings.ExportPath = genProp.Value;
                        break;
                    case "UseRelativeExportPath":
                        // Convert.ToBoolean accepts True or False in any letter case, returns
                        // false for null and throws FormatException for other text, which
                        // propagates out of GetAbtSettings.
                        settings.UseRelativeExportPath = Convert.ToBoolean(genProp.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "AbtProjectTemplatePath":
                        settings.AbtProjectTemplatePath = genProp.Value;
                        break;
                    case "AbtApplicationEngineeringLanguage":
                        settings.AbtApplicationEngineeringLanguage = genProp.Value;
                        break;
                    case "OemLibraryPath":
                        settings.OemLibraryPath = genProp.Value;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Transforms from the in memory representation to the ABTSettings xml format
        /// </summary>
        private void TransFormToStorageFormat(ABTSettingsType abtSettings)
        {

            abtSettings.GeneralSettings.Clear();
            abtSettings.GeneralSettings.Add(new GenericProperty() { Key = "ExportPath", Value = settings.ExportPath });
            // Stored as True or False, the form Convert.ToBoolean reads back on load.
            abtSettings.GeneralSettings.Add(new GenericProperty() { Key = "UseRelativeExportPath", Value = Convert.ToString(settings.UseRelativeExportPath, System.Globalization.CultureInfo.InvariantCulture) });
            abtSettings.GeneralSettings.Add(new GenericProperty() { Key = "AbtProjectTemplatePath", Value = settings.AbtProjectTemplatePath });
            abtSettings.GeneralSettings.Add(new GenericProperty() { Key = "AbtApplicationEngineeringLanguage", Value = settings.AbtApplicationEngineeringLanguage });
            abtSettings.GeneralSettings.Add(new GenericProperty() { Key = "OemLibraryPath", Value = settings.OemLibraryPath });
        }

        /// <summary>
        /// Gets the OEM library path for the user profile specific settings.
        /// </summary>
        /// <returns>returns the OEM library path for the user profile specific settings.</returns>
        public string GetOemLibraryPath()
        {
            // Goes through the cached settings and loads the file on first use.
            return ((IAbtSettingsService)this).GetAbtSettings().OemLibraryPath;
        }
    }
}
