/*
 * Predefined blinds positions; each member's number suffix matches its value, 0 through 4.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Predefined_Blinds_Position : uint
    {
        PositionNumber0 = 0,
        PositionNumber1 = 1,
        PositionNumber2 = 2,
        PositionNumber3 = 3,
        PositionNumber4 = 4,
        AnyOrDummyValue = 65535
    }
}
