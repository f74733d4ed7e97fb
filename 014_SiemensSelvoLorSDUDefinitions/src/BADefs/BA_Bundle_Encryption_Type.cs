/*
 * Pairs two encryption strings with enum codes 0 and 1. Its "none" is the same text as the
 * compression "none", so the string alone does not show which setting it belongs to.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Bundle_Encryption_Type
{
    public const string NoneNotEncrypted = "none";
    public const string EncryptionAES256 = "AES-256";

    private BA_Bundle_Encryption_Type() { }

    public static int MmiTextLength => 14;

    public static int Count => 2;

    public static int FirstIndex => 0;

    public static int LastIndex => 1;

    public static int TextGroupId => 1470;

    public enum EBA_Bundle_Encryption_Type : uint
    {
        NoneNotEncrypted = 0,
        EncryptionAES256 = 1,
        AnyOrDummyValue = 65535
    };
}
