using System;
using Siemens.SelvoLor.Basics.Basics.Interfaces;
using Siemens.SelvoLor.Basics.Common;

namespace Siemens.SelvoLor.Basics
{
    /// <summary>
    /// The environments directory names
    /// </summary>
    public static class EnvironmentDirectory
    {
        /// <summary>
        /// needed
        /// </summary>
        public const string Neutral = "Neutral";

        /// <summary>
        /// Needed
        /// </summary>
        public const string Meta = "Meta";

        /// <summary>
        /// Directory name used as a path segment, so its case and spelling must match the folder on
        /// disk.
        /// </summary>
        public const string Libraries = "Libraries";

        /// <summary>
        /// The folder name is "HQ", not the member name.
        /// </summary>
        public const string HQSpecific = "HQ";
    }

    /// <summary>
    /// Abt Special folder
    /// </summary>
    public enum ABTSpecialFolder
    {
        /// <summary>
        /// needed
        /// </summary>
        RuntimeRoot,
        /// <summary>
        /// Needed
        /// </summary>
        RuntimeBin,
        /// <summary>
        /// Needed
        /// </summary>
        RuntimeMeta,
        /// <summary>
        /// Needed
        /// </summary>
        SiteLibraryHQ,
        /// <summary>
        /// Needed
        /// </summary>
        SiteLibraryRC,
        /// <summary>
        /// Needed
        /// </summary>
        SiteLibraryProject,
        /// <summary>
        /// Needed
        /// </summary>
        SiteFieldDevices,
        /// <summary>
        /// Needed
        /// </summary>
        ProLibraryHQ,
        /// <summary>
        /// Needed
        /// </summary>
        ProLibraryRC,
        /// <summary>
        /// Needed
        /// </summary>
        Export,
        /// <summary>
        /// Needed
        /// </summary>
        Log,
        /// <summary>
        /// Needed
        /// </summary>
        UserSettings,
        /// <summary>
        /// Needed
        /// </summary>
        LocalLibraries,
        MetaLibraryRootFolder,
        SetupFolder,
        ValidateMetaSetMetaDataFolder,
        ValidateMetalibraryFolder,
        SiteLibraryFolder,
        SiteLibraryPluginFolder,
        ProgrammingLibraryFolder,
        ProgrammingLibraryPluginFolder,
        OfflineEngineeringFolder,
        TempFolder,
        LocalUserDefaultsForRadioModem,
        PortableConfigFolder,
        MyDocuments
    }

    /// <summary>
    /// Abt
    /// </summary>
    public enum ABTMetaSetOwner
    {
        /// <summary>
        /// Needed
        /// </summary>
        HQ,
        /// <summary>
        /// Needed
        /// </summary>
        RC
    }


    /// <summary>
    /// Indexed content
    /// </summary>
    public enum IndexedContent
    {
        /// <summary>
        /// Needed
        /// </summary>
        Project,
        /// <summary>
        /// Needed
        /// </summary>
        Device,
        /// <summary>
        /// Needed
        /// </summary>
        DeviceBA
    }


    /// <summary>
    /// Abt
    /// </summary>
    public enum ABTMetaSetSection
    {
        /// <summary>
        /// The members have implicit ordinals 0 to 3, and DCP is 4. New members belong at the end
        /// so that stored or compared numeric values keep their meaning.
        /// </summary>
        Apps,
        FW,
        System,
        Tools,
        /// <summary>
        /// Needed for DPM-Manager
        /// </summary>
        DCP
    }



    /// <summary>
    /// Abt
    /// </summary>
    public enum ABTMetaSetSubsection
    {
        /// <summary>
        /// The ordinals are implicit in declaration order. Inserting a member before DPMImport
        /// shifts every later value.
        /// </summary>
        AccessControlProfile,
        ACR,
        ApplicationConfiguration,
        ApplicationDefinitions,
        ApplicationSettings,
        BAObjectTemplateTypes,
        BAObjectTypes,
        BAViewDescription,
        CustomizedViews,
        DeviceData,
        FunctionParameters,
        GroupingApps,
        IconLib,
        ObjectPropertiesTasks,
        OnlineCommanding,
        OnlineReporting,
        PageLayout,
        ProjectSettings,
        ProjectTemplates,
        RUS2PageSetResource,
        RUS2Simulator,
        Templates,
        TextCatalog,
        Transformations,
        TypeDefinitions,
        UserDesignation,
        VersionInfo,
        /// <summary>
        /// Web is the last of the original alphabetical run. The DPM and text entries after it are
        /// not sorted, so their numbers stay stable.
        /// </summary>
        Web,
        /// <summary>
        /// Needed for DPM-Manager
        /// </summary>
        DPMImport,
        /// <summary>
        /// For DPM only DPM specific Type Definitions.
        /// </summary>
        TypeDefinitionsExt,
        /// <summary>
        /// For DPM only DPM specific Type Definitions.
        /// </summary>
        FunctionBlocks,
        /// <summary>
        /// For Text Catalog Editor only: reference to Text Database source files
        /// </summary>
        TextDatabase,
        /// <summary>
        /// For Text Filters only: filter input metaset folder on HQ and RC level
        /// </summary>
        TextFilter,
    }



    /// <summary>
    /// Holds the environment information of the ABT application.
    /// </summary>
    public interface IEnvironment
    {
        /// <summary>
        /// Gets the requested special folder 
        /// </summary>
        String GetSpecialFolder(ABTSpecialFolder specialFolder);

        /// <summary>
        /// Gets the corresponding meta set folder for the specified owner HQ or RC
        /// </summary>
        String GetAbtMetaSetFolder(ABTMetaSetOwner owner);

        /// <summary>
        /// Gets the corresponding meta set folder for the specified owner HQ or RC and system version
        /// </summary>
        String GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? systemVersion);

        /// <summary>
        /// Gets the corresponding meta set folder for the specified owner HQ or RC and system version and section
        /// </summary>
        String GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? systemVersion, ABTMetaSetSection section);

        /// <summary>
        /// Gets the corresponding meta set folder for the specified owner HQ or RC, system version, section and subsection
        /// </summary>
        String GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? systemVersion, ABTMetaSetSection section, ABTMetaSetSubsection subsection);

        /// <summary>
        /// Gets the corresponding meta set folder for the specified owner HQ or RC and subsection attribute
        /// </summary>
        String GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? systemVersion, ABTMetaSetSubsection subsection);

        /// <summary>
        /// Gets the library path for programming purpose containing programming relevant library artifacts
        /// </summary>
        String GetAbtProgrammingLibraryPath();

        /// <summary>
        /// Gets the library path for site project library artifacts
        /// </summary>
        String GetAbtSiteLibraryPath();

        /// <summary>
        /// Gets the ABT's CryptoProvider to encrypt and decrypt data.
        /// </summary>
        IAbtCryptoProvider GetAbtCryptoProvider();
    }
}
