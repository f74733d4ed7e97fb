/*
 * String kinds numbered 0 to 5 without gaps; Normal, at 0, is what an unset field of this type
 * holds.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_StringKind : uint
    {
        Normal = 0,
        Password = 1,
        CodedString = 2,
        NamedString = 3,
        NamedStringWithAutoConnect = 4,
        MultiLanguage = 5,
        AnyOrDummyValue = 65535
    }
}
