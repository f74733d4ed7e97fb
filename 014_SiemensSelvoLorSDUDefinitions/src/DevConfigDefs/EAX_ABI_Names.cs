/*
 * Names for I/O functions, numbered 0 to 12 without gaps.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EAX_ABI_Names : uint
    {
        Undefined = 0,
        AIMeasure = 1,
        BIStatic = 2,
        AOPosition = 3,
        AOPWM = 4,
        BOOnOff = 5,
        MIMapping = 6,
        MOMapping = 7,
        /// <summary>
        /// Values 8 onward add variants of the input and output kinds named at 1 to 7.
        /// </summary>
        AITachoMeasure = 8,
        AOPWMVariableSpeed = 9,
        AO3PhaseStepperMotor = 10,
        AIPressure = 11,
        AOCont3PointSimple = 12,
        AnyOrDummyValue = 65535
    }
}
