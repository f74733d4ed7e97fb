/*
 * Holds three unique bundle-type name texts with codes 12 to 14.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BID_Bundle_Type_Unique_Name_Value
{
    /// <summary>
    /// Each text is a common prefix followed by a BA_Bundle_Type_Name text, such as BOFOMTAGS. The
    /// codes 12 to 14 equal those of the matching BA_Bundle_Type_Name members.
    /// </summary>
    public const string UniqueBundleTypeNameBOFOMTAGS = "UniKBtnBOFOMTAGS";
    public const string UniqueBundleTypeNameBOFOMGRLIB = "UniKBtnBOFOMGRLIB";
    public const string UniqueBundleTypeNameBOFOMGRTPL = "UniKBtnBOFOMGRTPL";

    private BID_Bundle_Type_Unique_Name_Value() { }

    public static int MmiTextLength => 18;

    public static int Count => 3;

    public static int FirstIndex => 12;

    public static int LastIndex => 14;

    public static int TextGroupId => 1561;

    public enum EBID_Bundle_Type_Unique_Name_Value : uint
    {
        UniqueBundleTypeNameBOFOMTAGS = 12,
        UniqueBundleTypeNameBOFOMGRLIB = 13,
        UniqueBundleTypeNameBOFOMGRTPL = 14,
        AnyOrDummyValue = 65535
    };
}
