/*
 * Property notification methods, numbered 0 to 4 without gaps, plus 65535 as a catch-all outside
 * that range.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_Notification_Method : uint
    {
        None = 0,
        PropertyValueInternallyUpdated = 1,
        PropertyValueUpdateNotified = 2,
        ReconfigurationRequired = 3,
        ValueChangeNotifiedAndValueUpdated = 4,
        AnyOrDummyValue = 65535
    }
}
