/*
 * Minor-version change types: Undefined, Modified or New, numbered 0 to 2.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EABT_MinorVersion_ChangeType : uint
    {
        Undefined = 0,
        Modified = 1,
        New = 2,
        AnyOrDummyValue = 65535
    }
}
