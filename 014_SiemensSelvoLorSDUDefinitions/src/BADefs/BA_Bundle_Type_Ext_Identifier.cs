/*
 * Maps extended bundle-type identifiers to numeric codes: each string constant has an enum member
 * of the same name carrying its number. The static properties describe the enum's numbering rather
 * than the strings. Count is 23 while the codes run from 1 to 25, because 21 and 22 are not
 * assigned. An array sized by Count therefore cannot be indexed directly by enum value.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Bundle_Type_Ext_Identifier
{
    public const string DeviceConfigPXC3 = "CNFPXC3";
    public const string DeviceConfigPXG3 = "CNFPXG3";
    public const string DeviceConfigPXG3W = "CNFPXG3W";
    public const string RuntimeBAPXC3 = "RTBAPXC3";
    public const string TextData = "TXTDAT";
    public const string Firmware = "FRMW";
    public const string ApplicationType = "APPTYPE";
    public const string DeviceParameters = "DEVPAR";
    public const string ApplicationTypesBundle = "BDLAPPT";
    public const string RuntimeBADXR = "RTBADXR";
    public const string DeviceConfigDXR = "CNFDXR";
    public const string Profiles = "PRFS";
    public const string ApplicationTypeSmartBundle = "BOBSMART";
    public const string DeviceConfigMDGW = "CNFMDGW";
    public const string DeviceConfigFullLoadPXC4 = "CNFFPXC4";
    public const string DeviceConfigFullLoadPXC5 = "CNFFPXC5";
    public const string DeviceConfigDeltaLoadPXC4 = "CNFDPXC4";
    public const string DeviceConfigDeltaLoadPXC5 = "CNFDPXC5";
    public const string DeviceConfigUploadPXC4 = "CNFFUPXC4";
    public const string DeviceConfigUploadPXC5 = "CNFFUPXC5";
    public const string CACertificates = "BDLCRTCA";
    public const string DeviceCertificate = "BDLCRTDEV";
    public const string ProjectDataSource = "BDLPRJSRC";

    /// <summary>
    /// The private constructor keeps the class from being instantiated; every member is a constant
    /// or a static property reached through the type name.
    /// </summary>
    private BA_Bundle_Type_Ext_Identifier() { }

    public static int MmiTextLength => 14;

    public static int Count => 23;

    public static int FirstIndex => 1;

    public static int LastIndex => 25;

    public static int TextGroupId => 1440;

    public enum EBA_Bundle_Type_Ext_Identifier : uint
    {
        DeviceConfigPXC3 = 1,
        DeviceConfigPXG3 = 2,
        DeviceConfigPXG3W = 3,
        RuntimeBAPXC3 = 4,
        TextData = 5,
        Firmware = 6,
        ApplicationType = 7,
        DeviceParameters = 8,
        ApplicationTypesBundle = 9,
        RuntimeBADXR = 10,
        DeviceConfigDXR = 11,
        Profiles = 12,
        ApplicationTypeSmartBundle = 13,
        DeviceConfigMDGW = 14,
        DeviceConfigFullLoadPXC4 = 15,
        DeviceConfigFullLoadPXC5 = 16,
        DeviceConfigDeltaLoadPXC4 = 17,
        DeviceConfigDeltaLoadPXC5 = 18,
        DeviceConfigUploadPXC4 = 19,
        DeviceConfigUploadPXC5 = 20,
        /// <summary>
        /// Numbering jumps from 20 to 23 here, which is why LastIndex minus FirstIndex plus one
        /// gives 25 while Count stays 23.
        /// </summary>
        CACertificates = 23,
        DeviceCertificate = 24,
        ProjectDataSource = 25,
        AnyOrDummyValue = 65535
    };
}
