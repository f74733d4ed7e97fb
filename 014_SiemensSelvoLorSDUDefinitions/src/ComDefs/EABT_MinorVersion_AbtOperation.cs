/*
 * Minor-version operations: Undefined, Load or Copy, numbered 0 to 2.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EABT_MinorVersion_AbtOperation : uint
    {
        Undefined = 0,
        Load = 1,
        Copy = 2,
        AnyOrDummyValue = 65535
    }
}
