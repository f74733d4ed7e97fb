/*
 * Repeats the ISO character-set values, adding ISO10646UTF8 at 0 and Japanese at 35; shared values
 * keep their names when cast between the two enums.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ESupported_UTF8_Character_Set : uint
    {
        ISO10646UTF8 = 0,
        ISO88591 = 1,
        ISO88592 = 2,
        ISO88595 = 5,
        ISO88599 = 9,
        SimplifiedChinese = 32,
        TraditionalChinese = 33,
        Korean = 34,
        Japanese = 35,
        AnyOrDummyValue = 65535
    }
}
