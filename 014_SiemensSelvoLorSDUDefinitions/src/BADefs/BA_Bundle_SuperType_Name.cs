/*
 * Defines three bundle super-type codes, both as string constants and as enum values 0 to 2 under
 * the same member names.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Bundle_SuperType_Name
{
    public const string BundleOfFiles = "BOF";
    public const string BundleOfBOFs = "BOB";
    public const string DistributedBundle = "DTB";

    private BA_Bundle_SuperType_Name() { }

    public static int MmiTextLength => 4;

    public static int Count => 3;

    public static int FirstIndex => 0;

    public static int LastIndex => 2;

    public static int TextGroupId => 1464;

    public enum EBA_Bundle_SuperType_Name : uint
    {
        BundleOfFiles = 0,
        BundleOfBOFs = 1,
        DistributedBundle = 2,
        /// <summary>
        /// AnyOrDummyValue lies outside FirstIndex..LastIndex and is not counted in Count.
        /// </summary>
        AnyOrDummyValue = 65535
    };
}
