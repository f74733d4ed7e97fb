/*
 * Supported ISO character sets; for ISO88591 to ISO88599 the last digit equals the value, the
 * other sets take 32 to 34, and none is 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ESupported_ISO_Character_Set : uint
    {
        ISO88591 = 1,
        ISO88592 = 2,
        ISO88595 = 5,
        ISO88599 = 9,
        SimplifiedChinese = 32,
        TraditionalChinese = 33,
        Korean = 34,
        AnyOrDummyValue = 65535
    }
}
