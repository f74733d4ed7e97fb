/*
 * When process data is notified: initially, on update or never, numbered 0 to 2.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_Process_Data_Exchange_Method : uint
    {
        NotifyInitially = 0,
        NotifyWhenUpdate = 1,
        NeverNotified = 2,
        AnyOrDummyValue = 65535
    }
}
