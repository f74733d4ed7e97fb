/*
 * Lists bundle type names as string constants and as enum codes with the same member names, using
 * sparse numbering. Codes run from 1 to 99 but only 22 are named, so a loop from FirstIndex to
 * LastIndex visits 77 values that have no member.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Bundle_Type_Name
{
    /// <summary>
    /// These are const fields, so their text is copied into calling code when that code is
    /// compiled; changing a value here means rebuilding the code that uses it.
    /// </summary>
    public const string DeviceConfig = "BOFDEVCNF";
    public const string BackupRuntimeData = "BOFBRRT";
    public const string TextData = "BOFTEXT";
    public const string Firmware = "BOFFRMW";
    public const string ApplicationType = "BOFAPPTYPE";
    public const string ApplicationParameters = "BOFAPPCNF";
    public const string AccesControl = "BOFACCPRF";
    public const string ApplicationParametersTemplates = "BOFAPPTMPL";
    public const string ObjectNameData = "BOFNAME";
    public const string OMFinDB = "BOFOMFINDB";
    public const string OMMappingTags = "BOFOMTAGS";
    public const string OMGraphicLibrary = "BOFOMGRLIB";
    public const string OMGraphicTemplate = "BOFOMGRTPL";
    public const string CACertificates = "BOFCRTCA";
    public const string DeviceCertificate = "BOFCRTDEV";
    public const string DeviceConfigFullLoad = "BOFDCFLD";
    public const string DeviceConfigUpload = "BOFDCFUP";
    public const string DeviceConfigDeltaLoad = "BOFDCDLD";
    public const string ProjectDataSource = "BOFPRJSRC";
    public const string BundleOfBundles = "BOBUNDLES";
    public const string DistributedBundle = "DTBBUNDLE";
    public const string FirmwarePatch = "BOFFWPAT";

    private BA_Bundle_Type_Name() { }

    public static int MmiTextLength => 14;

    public static int Count => 22;

    public static int FirstIndex => 1;

    /// <summary>
    /// LastIndex is the highest enum code, not Count minus one: 99 rather than 21.
    /// </summary>
    public static int LastIndex => 99;

    public static int TextGroupId => 1458;

    public enum EBA_Bundle_Type_Name : uint
    {
        DeviceConfig = 1,
        BackupRuntimeData = 2,
        TextData = 3,
        Firmware = 4,
        ApplicationType = 5,
        ApplicationParameters = 6,
        AccesControl = 8,
        ApplicationParametersTemplates = 9,
        ObjectNameData = 10,
        OMFinDB = 11,
        OMMappingTags = 12,
        OMGraphicLibrary = 13,
        OMGraphicTemplate = 14,
        CACertificates = 17,
        DeviceCertificate = 18,
        DeviceConfigFullLoad = 20,
        DeviceConfigUpload = 21,
        DeviceConfigDeltaLoad = 22,
        ProjectDataSource = 24,
        /// <summary>
        /// BundleOfBundles (70), DistributedBundle (71) and FirmwarePatch (99) sit well above the 1
        /// to 24 block, and 99 is the value LastIndex reports.
        /// </summary>
        BundleOfBundles = 70,
        DistributedBundle = 71,
        FirmwarePatch = 99,
        AnyOrDummyValue = 65535
    };
}
