/*
 * Password-based converting functions numbered 1 and 2; no member is 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EPassword_Based_Converting_Fnct : uint
    {
        Base64 = 1,
        AES256CBC = 2,
        AnyOrDummyValue = 65535
    }
}
