/*
 * Duration precision units with scattered values: 70 to 73 for days through seconds, then 158, 159
 * and 278; all other values are unnamed.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ETime_Duration_Precision : uint
    {
        Undefined = 0,
        Days = 70,
        Hours = 71,
        Minutes = 72,
        Seconds = 73,
        HundredthsSeconds = 158,
        Milliseconds = 159,
        SIETenthsSeconds = 278,
        AnyOrDummyValue = 65535
    }
}
