/*
 * Assigns a short text tag and a numeric code to each content type, with enum member names
 * matching the string constant names one for one. The numbers exist only in the enum, and the tags
 * differ from the member names (S7PGM versus S7ControlPgm). So mapping a tag to its code or back
 * means matching by member name, for example with nameof, not by the tag text. The static
 * properties summarise the enum: 59 named codes spread over 0 to 103.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Content_Type_Value
{
    /// <summary>
    /// Undefined holds code 0, which is also FirstIndex, so a default-initialised
    /// EBA_Content_Type_Value field reads as Undefined.
    /// </summary>
    public const string Undefined = "Undef";
    public const string S7ControlPgm = "S7PGM";
    public const string S7PreloadedApplication = "S7PAPP";
    public const string FWPackedBRConfigurationFile = "DEVPCK";
    public const string BundleDescription = "BDLDSC";
    public const string DeviceFirmware = "DEVFW";
    public const string FWConfigDescriptorFile = "DEVCDF";
    public const string BAType = "BATYPE";
    public const string BANodeSetUp = "BASTUP";
    public const string BAInfrastructure = "BAINFR";
    public const string BALogFile = "BALOG";
    public const string BAAssignedDevices = "BAASGN";
    public const string BADiscoveredDevices = "BADSCV";
    public const string BATypeDataASDB = "BATYPD";
    public const string BATextDataWSDB = "BATXTD";
    public const string BAFunctionalUnitNode = "BAFU";
    public const string BAAreaNode = "BAAREA";
    public const string BATextTable = "BATXT";
    public const string BAObjectNamesTable = "BAONT";
    public const string BAApplicationConfiguration = "BAAPPC";
    public const string BAApplicationType = "BAAPPT";
    public const string BASystemNode = "SELVOLOR";
    public const string BASubsystemTXIO = "BATX";
    public const string BASubsystemPL = "BAPL";
    public const string BASubsystemDALI = "BADALI";
    public const string BASubsystemModbus = "BAMODB";
    public const string BASubsystemOpenTherm = "BAOPT";
    public const string DAXRConfigTXIO = "DATX";
    public const string DAXRConfigPL = "DAPL";
    public const string DAXRConfigDali = "DADALI";
    public const string WEBServerConfig = "WSCNF";
    public const string WebServerResource = "WSRSRC";
    public const string WebServerConfigurationFile = "WSCF";
    public const string ClientCustomizedViewConfiguration = "CLCVC";
    public const string AccessControl = "ACSCTL";
    public const string MassLoadFile = "MASSLD";
    public const string PLDeviceConfig = "PLCNF";
    public const string OMFINDatabase = "OMFDB";
    public const string OMGraphicFile = "OMGRPH";
    public const string OMApplicationTags = "OMTAGS";
    public const string OMGraphicTemplate = "OMTMPL";
    public const string ERDataInformation = "ERINFO";
    public const string CACertificates = "CRTCA";
    public const string DeviceCertificate = "CRTDEV";
    public const string FWData = "FWDAT";
    public const string ERData = "ERDAT";
    public const string BATypeMetadataXR2 = "BATXR2";
    public const string BAInfraObjectsXR2 = "BAINF2";
    public const string BALoadableUnitObjectsXR2 = "BALXR2";
    public const string BAChangeLogXR2 = "BACHG";
    public const string BATextDatabase = "BATXT2";
    public const string S7ProgBlockLibrary = "S7PBLK";
    public const string S7ProgInst = "S7PIST";
    public const string ProjectDataSource = "PRJSRC";
    public const string SysHierarchies = "SYSHIE";
    public const string S7LoadMemoryImage = "S7LMI";
    public const string SysHierarchiesMapping = "SYSHIM";
    public const string FWChangeLog = "FWCHG";
    public const string S7OVSImage = "S7OVS";

    private BA_Content_Type_Value() { }

    /// <summary>
    /// MmiTextLength returns the literal 6 on every read; it is not computed from the constants
    /// above.
    /// </summary>
    public static int MmiTextLength =>  6;

    /// <summary>
    /// Count is the literal 59, matching the named enum members other than AnyOrDummyValue; adding
    /// or removing a member does not update it.
    /// </summary>
    public static int Count => 59;

    public static int FirstIndex => 0;

    /// <summary>
    /// Codes 0 to 103 span 104 values, of which 45 are unused, such as 3 to 5, 16, 17 and 26. A
    /// table indexed by code therefore needs 104 slots, not 59.
    /// </summary>
    public static int LastIndex => 103;

    public static int TextGroupId => 1372;

    /// <summary>
    /// Casting any other number to this uint-based type succeeds without error, so a value such as
    /// 4 arrives as an unnamed EBA_Content_Type_Value rather than failing.
    /// </summary>
    public enum EBA_Content_Type_Value : uint
    {
        Undefined = 0,
        S7ControlPgm = 1,
        S7PreloadedApplication = 2,
        FWPackedBRConfigurationFile = 6,
        BundleDescription = 7,
        DeviceFirmware = 8,
        FWConfigDescriptorFile = 9,
        BAType = 10,
        BANodeSetUp = 11,
        BAInfrastructure = 12,
        BALogFile = 13,
        BAAssignedDevices = 14,
        BADiscoveredDevices = 15,
        BATypeDataASDB = 18,
        BATextDataWSDB = 19,
        BAFunctionalUnitNode = 20,
        BAAreaNode = 21,
        BATextTable = 22,
        BAObjectNamesTable = 23,
        BAApplicationConfiguration = 24,
        BAApplicationType = 25,
        BASystemNode = 27,
        BASubsystemTXIO = 30,
        BASubsystemPL = 31,
        BASubsystemDALI = 32,
        BASubsystemModbus = 33,
        BASubsystemOpenTherm = 34,
        DAXRConfigTXIO = 40,
        DAXRConfigPL = 41,
        DAXRConfigDali = 42,
        WEBServerConfig = 50,
        WebServerResource = 51,
        WebServerConfigurationFile = 52,
        ClientCustomizedViewConfiguration = 53,
        AccessControl = 54,
        MassLoadFile = 55,
        PLDeviceConfig = 60,
        OMFINDatabase = 61,
        OMGraphicFile = 62,
        OMApplicationTags = 63,
        OMGraphicTemplate = 64,
        ERDataInformation = 70,
        CACertificates = 75,
        DeviceCertificate = 76,
        FWData = 80,
        ERData = 81,
        BATypeMetadataXR2 = 85,
        BAInfraObjectsXR2 = 86,
        BALoadableUnitObjectsXR2 = 87,
        BAChangeLogXR2 = 88,
        BATextDatabase = 90,
        S7ProgBlockLibrary = 95,
        S7ProgInst = 96,
        ProjectDataSource = 98,
        SysHierarchies = 99,
        /// <summary>
        /// Codes 100 to 103 continue past 99 with no gap, and 103 is the value LastIndex returns.
        /// </summary>
        S7LoadMemoryImage = 100,
        SysHierarchiesMapping = 101,
        FWChangeLog = 102,
        S7OVSImage = 103,
        /// <summary>
        /// AnyOrDummyValue (65535) sits far above LastIndex and is left out of Count, so a range
        /// check against FirstIndex..LastIndex rejects it.
        /// </summary>
        AnyOrDummyValue = 65535
    };
}
