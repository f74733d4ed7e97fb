/*
 * Unit systems numbered 0 to 3, with InternationalSystem as 0 and thus the default.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Systems_Of_Units : uint
    {
        InternationalSystem = 0,
        USSystem = 1,
        ImperialSystem = 2,
        CanadianSystem = 3,
        AnyOrDummyValue = 65535
    }
}
