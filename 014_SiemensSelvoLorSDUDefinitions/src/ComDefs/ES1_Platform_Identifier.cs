/*
 * Platform identifiers; H7 is 1 and H1 is 2, so the digit does not match the value.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum ES1_Platform_Identifier : uint
    {
        Undefined = 0,
        H7 = 1,
        H1 = 2,
        AnyOrDummyValue = 65535
    }
}
