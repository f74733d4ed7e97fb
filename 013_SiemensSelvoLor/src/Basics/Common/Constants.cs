using System;
using System.Collections.Generic;
using System.Linq;

namespace Siemens.SelvoLor.Basics.Common
{
    ///<summary>
    /// Holds Constants for ABT-SiteProTools and ABT-Engineering
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Separates the address from the port in "host:port".
        /// </summary>
        public const string IPPORTDELIMITER = ":";

        ///<summary>
        /// Holds Constants for AbtSysDevExternalTree file name
        /// </summary>
        public static class AbtSysDevExternalTreeFileName
        {
            /// <summary>
            /// GlobalTree file name
            /// </summary>
            public static readonly string GlobalTree = "AbtSysDevDataGlobalTree.xml";
            /// <summary>
            /// LocalTreeFile file name
            /// </summary>
            public static readonly string LocalTree = "AbtSysDevDataLocalTree.xml";
        }

        /// <summary>
        /// Holds Constants about the application template file names
        /// </summary>
        public static class AbtApplicationTemplateFileName
        {
            /// <summary>
            /// The image file name e.g. thumbnail
            /// </summary>
            public static readonly string Image = "AbtApplicationTemplate.jpg";
            /// <summary>
            /// The details file (markdown) file name
            /// </summary>
            public static readonly string Details = "AbtApplicationTemplate.md";
        }

        ///<summary>
        /// Holds Constants for all cache artefacts
        /// </summary>
        public static class OAMCacheArtefacts
        {
            /// <summary>
            /// Name of the file that contain information about FBs and DBs of the OAM library where content were
            /// copied from.
            /// Possible content of LibBlocks file
            /// Block_ID{TAB}Signature-Value{TAB}Signature-Interface
            /// F217_37_8{TAB}25B803E3D46C6DE0C64C63B58FF167568DAE8604613F5C940A553A7B5B78A1C4{TAB}89891040CAB72CB1C9D72C66E810A077276DE99EC497B95C3018090D2DA88423
            /// Used to be called Classes.dat
            /// </summary>
            public static readonly string LibBlocks = "LibBlocks";
            /// <summary>
            /// Copy of all changed blocks since last cache creation, so the STEP7 compiler can ignore them an use instead of these files only this file.
            /// Like LibBlocks it has no file extension and used to be called CFCBlocks.dat
            /// </summary>
            public static readonly string CFCBlocks = "CFCBlocks";
            /// <summary>
            /// The quasi 'zip' of LibBlocks and CFCBlocks
            /// </summary>
            public static readonly string CombinedCache = "S7PONL";
            /// <summary>
            /// The cache file extension
            /// </summary>
            public static readonly string CacheFileExtention = "chbin";
        }
        /// <summary>
        /// Holds Constants to define messaging parameter
        /// </summary>
        public static class MessagingParameter
        {
            /// <summary>
            /// Messaging definition for the ApplicationChanged event in the BuildingManager
            /// </summary>
            public static readonly string ABTSiteBuildingManager = "BuildingManager";
            /// <summary>
            /// Messaging definition for the BuildingStructureChanged event in the BuildingManager
            /// </summary>
            public static readonly string ABTSiteBuildingStructure = "BuildingStructure";
            /// <summary>
            /// Messaging definition for the ProjectSettingsChanged
            /// </summary>
            public static readonly string ABTSiteProjectSettings = "ProjectSettings";
            /// <summary>
            /// Messaging definition for the CentralFunctionsChanged
            /// </summary>
            public static readonly string ABTSiteCentralFunctions = "CentralFunctions";
            /// <summary>
            /// Messaging definition for the ABTSiteEngineering
            /// </summary>
            public static readonly string ABTSiteEngineering = "Engineering";
            /// <summary>
            /// Messaging definition for the ABTSiteEngineering TxIo changes
            /// </summary>
            public static readonly string ABTSiteEngineeringTxIo = "EngineeringTxIo";
            /// <summary>
            /// Messaging definition for the ABTSiteEngineering Modbus changes
            /// </summary>
            public static readonly string ABTSiteEngineeringModbus = "EngineeringModbus";
        }

        /// <summary>
        /// Constants of the webpresentation container 
        /// </summary>
        public static class WebPresentationContainer
        {
            /// <summary>
            /// the filter for the WPC 
            /// </summary>
            public static readonly string WpcFilter = "WPC_*.zip";

            /// <summary>
            /// generation mask for any model WPCs WPC_Model(70mb_Flash)_WPC_Model (120mb_Flash)_FW_V62800_GA.hex
            /// </summary>
            public static String AnyModelWpcFilnameMask = "WPC_{0}_{1}_FW_V{2}.zip";
        }

        /// <summary>
        /// XML attribute IDs
        /// </summary>
        public static class AttributeIDs
        {
            /// <summary>
            /// the OperatorSpecificHierarchyRef attribute for the universal address
            /// </summary>
            public const string OperatorSpecificHierarchyRef = "OperatorSpecificHierarchyRef";

            /// <summary>
            /// Alias name attribute for cascaded elements
            /// </summary>
            public const string AliasName = "AliasName";
        }

        /// <summary>
        /// Names of entries in XML structures
        /// </summary>
        public static class EntryName
        {
            /// <summary>
            /// Name of device reference element
            /// </summary>
            public const string DevIDRef = "DevIDRef";

            /// <summary>
            /// Name of referenced object ID element
            /// </summary>
            public const string ObjIDRef = "ObjIDRef";

            /// <summary>
            /// Name of property ID element
            /// </summary>
            public const string PrpId = "PrpId";

            /// <summary>
            /// Name of reference value element
            /// </summary>
            public const string ReferenceValue = "Reference-Value";

            /// <summary>
            /// Name of an time element
            /// </summary>
            public const string Time = "Tim";


            /// <summary>
            /// Name of start date element
            /// </summary>
            public const string StartDate = "SttD";

            /// <summary>
            /// Name of end date element
            /// </summary>
            public const string EndDate = "EndD";

            /// <summary>
            /// Name of single date element
            /// </summary>
            public const string SingleDate = "SingleDate";

            /// <summary>
            /// Name of single date element
            /// </summary>
            public const string WeekNDay = "WeekNDay";

            /// <summary>
            /// Name of priority element
            /// </summary>
            public const string Priority = "Prio";

            /// <summary>
            /// Name of an unsigned integer value element
            /// </summary>
            public const string UnsignedValue = "unsigned_value";

            /// <summary>
            /// Name of an signed integer value element
            /// </summary>
            public const string SignedValue = "signed_value";

            /// <summary>
            /// Name of an null value element
            /// </summary>
            public const string NullValue = "null_value";

            /// <summary>
            /// Name of an boolean value element
            /// </summary>
            public const string BooleanValue = "bool_value";

            /// <summary>
            /// Name of an real/floatingfloat value element
            /// </summary>
            public const string RealValue = "real_value";

            /// <summary>
            /// Name of an enumeration value reference element
            /// </summary>
            public const string EnumValue = "enum_value";
        }

        /// <summary>
        /// Names of fields in database
        /// </summary>
        public static class FieldName
        {
            /// <summary>
            /// Name of device reference field
            /// </summary>
            public const string DevIDRef = "DevIDRef";

            /// <summary>
            /// Name of referenced object ID field
            /// </summary>
            public const string ObjIDRef = "ObjIDRef";

            /// <summary>
            /// Name of property ID field
            /// </summary>
            public const string PrpId = "PrpId";

            /// <summary>
            /// Name of array index field
            /// </summary>
            public const string ArrayIdx = "ArrayIdx";

            /// <summary>
            /// Name of AC tag field
            /// </summary>
            public const string TagForAC = "TagForAC";

            /// <summary>
            /// Name of operation field
            /// </summary>
            public const string Operation = "Operation";

            /// <summary>
            /// Name of position field (of the blinds)
            /// </summary>
            public const string Position = "Position";

            /// <summary>
            /// Name of height field (of the blinds)
            /// </summary>
            public const string Height = "Height";

            /// <summary>
            /// Name of angle field (of the blinds)
            /// </summary>
            public const string Angle = "Angle";

            /// <summary>
            /// Name of target level field (of the lighting)
            /// </summary>
            public const string TgtLvl = "TgtLvl";

            /// <summary>
            /// Name of dimm step field (of the lighting)
            /// </summary>
            public const string DimmStep = "DimmStep";

            /// <summary>
            /// Name of ramp rate field (of the lighting)
            /// </summary>
            public const string RmpRate = "RmpRate";

            /// <summary>
            /// Name of fade time field (of the lighting)
            /// </summary>
            public const string TiFade = "TiFade";

            /// <summary>
            /// Name of time field
            /// </summary>
            public const string Time = "Time";

            /// <summary>
            /// Name of value field
            /// </summary>
            public const string Value = "Value";
        }

        /// <summary>
        /// Attribute names of the Programming Editor
        /// </summary>
        public static class FieldProgrammingEditorAttributes
        {
            /// <summary>
            /// Token Key to identify that the Programming Editor is operating in TIA (M3.9); in that case, no
            /// REST resources from the Programming Editor must be called
            /// </summary>
            public const string TokenKey = "TokenKey";

            /// <summary>
            /// Server URI for Programming Editor REST calls
            /// </summary>
            public const string URI = "URI";

            /// <summary>
            /// Device Identifier for identifying the B,S,E device
            /// </summary>
            public const string DeviceGuid = "DeviceGuid";

            /// <summary>
            /// Template language of engineering database .xsv files
            /// </summary>
            public const string ApplicationEngineeringLanguage = "ApplicationEngineeringLanguage";

            /// <summary>
            /// The user interface language
            /// </summary>
            public const string UserInterfaceLanguage = "UserInterfaceLanguage";

            /// <summary>
            /// List of new CFC object IDs; to be provided by TIA Portal after handling over a content for a new
            /// CFC object
            /// </summary>
            public const string CfcObjectIds = "CfcObjectIds";

            /// <summary>
            /// Mapping of B&amp;S object IDs and TIA CFC object IDs
            /// </summary>
            public const string BaObjectIdMap = "BaObjectIdMap";

            /// <summary>
            /// Temp path for running the Programming Editor
            /// </summary>
            public const string TempPath = "TempPath";

            /// <summary>
            /// Output path of the Programming Editor; path of the temp mirrored TIA project
            /// </summary>
            public const string OutputPath = "OutputPath";

            /// <summary>
            /// Name of ABT Site project
            /// </summary>
            public const string SiteProjectName = "SiteProjectName";

            /// <summary>
            /// Name of the CFC object parent
            /// </summary>
            public const string Parent = "Parent";

            /// <summary>
            /// Object ID of the CFC object
            /// </summary>
            public const string ObjectId = "ObjectId";

            /// <summary>
            /// Device ID of the CFC object
            /// </summary>
            public const string DeviceId = "DeviceId";

            /// <summary>
            /// CFC Parent ID of the CFC object
            /// </summary>
            public const string CFCParentId = "CFCParentId";

            /// <summary>
            /// New CFC Object IDs of the CFC object
            /// </summary>
            public const string NewBaObjectIds = "NewBaObjectIds";

            /// <summary>
            /// Context of the new VS instance
            /// </summary>
            public const string Context = "Context";

            /// <summary>
            /// Attribute name passed as a literal key; renaming the value breaks the exchange with
            /// the other side.
            /// </summary>
            public const string LibraryItem = "LibraryItem";

            /// <summary>
            /// Location in related library
            /// </summary>
            public const string Location = "Location";
        }

        /// <summary>
        /// Constants for language names
        /// </summary>
        public static class LanguageConstants
        {
            /// <summary>
            /// Short name for english language according to ISO-639
            /// </summary>
            public const string EnglishShortName = "en";
            /// <summary>
            /// Short name for german language according to ISO-639
            /// </summary>
            public const string GermanShortName = "de";

            /// <summary>
            /// Short name for english language according to ISO-639 with five letters
            /// </summary>
            public const string EnglishFiveLettersShortName = "en-US";

            /// <summary>
            /// The TIA -lang start command line parameter
            /// </summary>
            public const string TIALanguageParameter = "-lang=";
        }

        /// <summary>
        /// IDs of synchronization mutexes
        /// </summary>
        public static class LockIds
        {
            /// <summary>
            /// Lock ProjectSettings
            /// </summary>
            public const string LockMutexIdProjectSettings = "Basics.ProjectSettings{15A89047-A78E-41AF-8C16-D5F102595F8A}";
        }

        /// <summary>
        /// Max allowed name lengths
        /// </summary>
        public static class NameLength
        {
            /// <summary>
            /// Max allowed project name length in tia portal
            /// </summary>
            public const int MaxTiaProjectNameLength = 92;
        }

        /// <summary>
        /// Constants to define a performance measure usecase
        /// </summary>
        public static class PerformanceUseCase
        {
            /// <summary>
            /// Start an ABT site
            /// </summary>
            public const string StartAbtSite = "StartABTSite";

            /// <summary>
            /// Load all building structure data including all system device data for a customer project (xml files on disk)
            /// </summary>
            public const string CreateCustomerProject = "CreateCustomerProject";


            /// <summary>
            /// Open a customer project (xml files on disk) that means create a structured view of the project files
            /// </summary>
            public const string OpenCustomerProject = "OpenCustomerProject";

            /// <summary>
            /// Load all building structure data into the dynamic data model
            /// </summary>
            public const string Createinstances = "Createinstances_#{0}";

            /// <summary>
            /// Change the tab in ABT site
            /// </summary>
            public const string ChangeTab = "ChangeTab";

            /// <summary>
            /// Select an application
            /// </summary>
            public const string SelectApplication = "SelectApplication_{0}";

            /// <summary>
            /// Select a task
            /// </summary>
            public const string SelectTask = "SelectTask_{0}";

            /// <summary>
            /// Update the detail view
            /// </summary>
            public const string UpdateDetailView = "UpdateDetailView_{0}";

            /// <summary>
            /// The startup time of the activity selection editor aka application configurator
            /// </summary>
            public const string StartApplicationConfigurator = "StartApplicationConfigurator";

            /// <summary>
            /// Load entires of library
            /// </summary>
            public const string LoadLibrary = "LoadLibrary_{0}";

            /// <summary>
            /// Load text catalog entires of library
            /// </summary>
            public const string LoadTextCatalog = "LoadTextCatalog_{0}";

            /// <summary>
            /// Convert customer project in TIA project
            /// </summary>
            public const string ConvertCustomerProject = "ConvertCustomerProject_{0}";

            /// <summary>
            /// Convert TIA project in customer project
            /// </summary>
            public const string ConvertTIAProject = "ConvertTIAProject_{0}";

            /// <summary>
            /// Discover devices
            /// </summary>
            public const string Discover = "Discover_{0}";

            /// <summary>
            /// Perform FW Download
            /// </summary>
            public const string FWDownload = "FWDownload";

            /// <summary>
            /// Perform ConfigureDevice
            /// </summary>
            public const string ConfigureDevice = "ConfigureDevice";

            /// <summary>
            /// Perform LoadParameterFile
            /// </summary>
            public const string LoadParameterFile = "LoadParameterFile";

            /// <summary>
            /// Perform LoadAppTypeBundle
            /// </summary>
            public const string LoadAppTypeBundle = "LoadAppTypeBundle";

            /// <summary>
            /// Perform LoadDeviceConfig
            /// </summary>
            public const string LoadDeviceConfig = "LoadDeviceConfig";

            /// <summary>
            /// Perform UploadDeviceConfiguration
            /// </summary>
            public const string UploadDeviceConfiguration = "UploadDeviceConfiguration";

            /// <summary>
            /// Perform UploadRuntimeInsanceData
            /// </summary>
            public const string UploadRuntimeInsanceData = "UploadRuntimeInsanceData";

            /// <summary>
            /// Perform ClearDevice
            /// </summary>
            public const string ClearDevice = "ClearDevice";

            /// <summary>
            /// Perform BAXR2FullCompile
            /// </summary>
            public const string BAXR2FullCompile = "BAXR2FullCompile_{0}";

            /// <summary>
            /// Perform BAXR2DeltaCompile
            /// </summary>
            public const string BAXR2DeltaCompile = "BAXR2DeltaCompile_{0}";

            /// <summary>
            /// Perform BAXR2ReverseCompile
            /// </summary>
            public const string BAXR2ReverseCompile = "BAXR2ReverseCompile_{0}";

            /// <summary>
            /// Perform BAValidate
            /// </summary>
            public const string BAValidate = "ValidatingBA_{0}";

            /// <summary>
            /// Start TIA Portal
            /// </summary>
            public const string StartTia = "StartTia";

            /// <summary>
            /// Open TIA Portal project
            /// </summary>
            public const string OpenTiaProject = "OpenTiaProject_{0}";

            /// <summary>
            /// Perform CFCValidate
            /// </summary>
            public const string CFCValidate = "ValidatingCFC_{0}";

            /// <summary>
            /// Perform CFCS7CompileFull
            /// </summary>
            public const string CFCS7CompileFull = "CFCS7CompileFull_{0}";

            /// <summary>
            /// Open a work package
            /// </summary>
            public const string OpenWorkPackage = "OpenWorkPackage";

            /// <summary>
            /// Create TIA project from site
            /// </summary>
            public const string CreateTiaProjectFromSite = "CreateTIAProjectFromSite";

            /// <summary>
            /// close TIA project open in TIA portal
            /// </summary>
            public const string CloseTiaProject = "Close_TIA_Project";

            /// <summary>
            /// Creating a TIA project
            /// </summary>
            public const string CreatingTiaProject = "CreatingTiaProject";

            /// <summary>
            /// Verify available HD space
            /// </summary>
            public const string CheckingHDSpace= "CheckingHDSpace_{0}";

            /// <summary>
            /// Create the TIA projcet in Pack&amp;Go form
            /// </summary>
            public const string CreatePackAndGo = "CreatePackAndGo";

            /// <summary>
            /// Create report artifacts
            /// </summary>
            public const string CreateReport = "CreateReport";

            /// <summary>
            /// Format string for REST API start
            /// RESTAPI_{ClientName}_{Interface}_{Subject}_{Action}
            /// </summary>
            public const string RESTApiMonitorStart = "API_Job_{0}_{1}_{2}_{3}";

            /// <summary>
            /// Format string for REST API end
            /// RESTAPI_{ClientName}_{Interface}_{Subject}_{Action}_{Duration}
            /// Duration: sec.ms  (e.g. 13.456 sec)
            /// </summary>
            public const string RESTApiMonitorEnd = "API_Job_{0}_{1}_{2}_{3}_{4:s\\.fff}_sec";

            /// <summary>
            /// Format string for REST Gateway start
            /// RESTAPI_{ClientName}_{Interface}_{Subject}_{Action}
            /// </summary>
            public const string RESTGatewayMonitorStart = "Gateway_Job_{0}_{1}_{2}_{3}";

            /// <summary>
            /// Format string for REST Gateway end
            /// RESTAPI_{ClientName}_{Interface}_{Subject}_{Action}_{Duration}
            /// Duration: sec.ms  (e.g. 13.456 sec)
            /// </summary>
            public const string RESTGatewayMonitorEnd = "Gateway_Job_{0}_{1}_{2}_{3}_{4:s\\.fff}_sec";

            /// <summary>
            /// Format string for REST Services start
            /// RESTServices_{ClientName}_{Interface}
            /// </summary>
            public const string RESTServicesMonitorStart = "Services_Job_{0}_{1}";

            /// <summary>
            /// Format string for REST Services end
            /// RESTServices_{ClientName}_{Interface}_{Duration}
            /// Duration: sec.ms  (e.g. 13.456 sec)
            /// </summary>
            public const string RESTServicesMonitorEnd = "Services_Job_{0}_{1}_{2:s\\.fff}_sec";

            /// <summary>
            /// Creation of CFC object in PE
            /// </summary>
            public const string CreateCFCObject = "CreationOfCFCObject";

            /// <summary>
            /// Creation of PE instance onCreate
            /// </summary>
            public const string OnCreate = "OnCreate";

            /// <summary>
            /// Creation of block form library started
            /// </summary>
            public const string BlockFromLibStart = "Creation of block form Library started";

            /// <summary>
            /// Creation of block form library ended
            /// </summary>
            public const string BlockFromLibEnd = "Creation of  block form Library ended";

            /// <summary>
            /// Creation of Application Function from library started
            /// </summary>
            public const string AppFuncFromLibStart = "Creation of Application Function started";

            /// <summary>
            /// Creation of Application Function from library Ended
            /// </summary>
            public const string AppFuncFromLibEnd = "Creation of Application Function ended";

            /// <summary>
            /// Creation of Block from PNV Ended
            /// </summary>
            public const string BlockFromPnvEnd = "Creation of block form PNV ended";

            /// <summary>
            /// Creation of IO assignment
            /// </summary>
            public const string IOAssignment = "Creation of IO assignment";

            /// <summary>
            /// Creation of Block from PNV Started
            /// </summary>
            public const string BlockFromPnvStart = "Creation of block form PNV started";
        }

        /// <summary>
        /// Constants about ABT Site release management
        /// </summary>
        public static class ReleaseManagement
        {
            /// <summary>
            /// Version number of actual ABT SP3 Tools release V1.2
            /// </summary>
            public const string ActualVersion = "120";
        }

        /// <summary>
        /// Constants to identify services
        /// </summary>
        public static class ServiceIds
        {
            /// <summary>
            /// HeadlessInterop
            /// </summary>
            public const string HeadlessInteropDlc = "Siemens.SelvoLor.AccessService.Headless.InteropDlc";

            /// <summary>
            /// ITextProvider
            /// </summary>
            public const string ITextProvider = "Siemens.SelvoLor.Basics.Interfaces.ITextProvider";
        }

        /// <summary>
        /// Sibex Sequence type names
        /// </summary>
        public static class SiBXSequenceTypeName
        {
            /// <summary>
            /// These values are matched as literal type names. Hyphens and underscores differ
            /// between entries, for example "BA-GroupCmdValueType" and "BA_TaggedGroupValueType",
            /// and have to be kept exactly.
            /// </summary>
            public const string BA_GroupCmdValueType = "BA-GroupCmdValueType";

            public const string BACnetAddress = "BACnetAddress";

            public const string BACnetAddressBinding = "BACnetAddressBinding";

            public const string BACnetDailySchedule = "BACnetDailySchedule";

            public const string BACnetDateRange = "BACnetDateRange";

            public const string BACnetDestination = "BACnetDestination";

            public const string BACnetDeviceObjectPropertyReference = "BACnetDeviceObjectPropertyReference";

            public const string BACnetDeviceObjectReference = "BACnetDeviceObjectReference";

            public const string BACnetObjectPropertyReference = "BACnetObjectPropertyReference";

            public const string BACnetObjectPropertyReference_AC = "BACnetObjectPropertyReference-AC";

            public const string BACnetPrescale = "BACnetPrescale";

            public const string BACnetRecipientProcess = "BACnetRecipientProcess";

            public const string BACnetSpecialEvent = "BACnetSpecialEvent";

            public const string BACnetTimeValue = "BACnetTimeValue";

            public const string BA_ActionItem = "BA_ActionItem";

            /// <summary>
            /// The separators are mixed within one name: an underscore after BA, then hyphens.
            /// </summary>
            public const string BA_Blinds_Output_CommandType = "BA_Blinds-Output-CommandType";

            public const string BA_Blinds_Position_Type = "BA_Blinds_Position_Type";

            public const string BA_EventLogRecord_Type = "BA_EventLogRecord_Type";

            public const string BA_EventParameter_ChangeOfBitstring_Record_Type = "BA_EventParameter_ChangeOfBitstring_Record_Type";

            public const string BA_EventParameter_ChangeOfState_Record_Type = "BA_EventParameter_ChangeOfState_Record_Type";

            public const string BA_EventParameter_FloatingLimit_Record_Type = "BA_EventParameter_FloatingLimit_Record_Type";

            public const string BA_EventParameter_OutOfRange_Record_Type = "BA_EventParameter_OutOfRange_Record_Type";

            public const string BA_EventParameter_UnsignedRange_Record_Type = "BA_EventParameter_UnsignedRange_Record_Type";

            public const string BA_Lighting_Output_CommandType = "BA_Lighting-Output-CommandType";

            public const string BA_TaggedGroupValueType = "BA_TaggedGroupValueType";

            /// <summary>
            /// Uses a hyphen before Request, unlike the underscore style of the BA_ entries.
            /// </summary>
            public const string ConfirmedEventNotification_Request = "ConfirmedEventNotification-Request";
        }
    }
}
