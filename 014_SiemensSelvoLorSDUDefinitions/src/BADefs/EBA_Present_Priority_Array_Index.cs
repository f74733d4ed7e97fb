/*
 * Indexes of a priority array held as uint, numbered 0 to 17 without gaps.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Present_Priority_Array_Index : uint
    {
        /// <summary>
        /// OverriddenValue at 0 and RelinquishDefault at 17 bracket the sixteen indices 1 to 16.
        /// </summary>
        OverriddenValue = 0,
        LifeSafetyLocal = 1,
        LifeSafetyProcess = 2,
        Priority3 = 3,
        CriticalEquipmentLocal = 4,
        CriticalEquipmentProcess = 5,
        MinimumOnOffTime = 6,
        ManualSwitch = 7,
        ManualOperator = 8,
        Priority9 = 9,
        Priority10 = 10,
        Priority11 = 11,
        Priority12 = 12,
        Priority13 = 13,
        ControlProcess = 14,
        ProgramLocal = 15,
        ProgramProcess = 16,
        RelinquishDefault = 17,
        AnyOrDummyValue = 65535
    }
}
