/*
 * Serial baud-rate codes numbered implicitly from BRAuto = 0, so BR115200 equals 5.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EBaud_Rate : uint
    {
        BRAuto = 0,
        BR9600,
        BR19200,
        BR38400,
        BR76800,
        BR115200,
        AnyOrDummyValue = 0xFFFF,
    }
}
