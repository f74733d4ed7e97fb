/*
 * Password algorithms numbered 1 to 3; no member is 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EPassword_Algorithm : uint
    {
        PBKDF2SHA256 = 1,
        PBKDF2SHA1 = 2,
        MD5 = 3,
        AnyOrDummyValue = 65535
    }
}
