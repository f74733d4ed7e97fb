/*
 * Integer presentation choices; only 0 and 20 are named, so values 1 to 19 have no name.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_Integer_Presentation : uint
    {
        Undefined = 0,
        ObjectIDTypeInstancenumber = 20,
        AnyOrDummyValue = 65535
    }
}
