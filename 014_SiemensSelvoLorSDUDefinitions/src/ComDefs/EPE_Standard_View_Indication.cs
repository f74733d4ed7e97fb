/*
 * Standard-view display hints: none, read-only or hidden, numbered 0 to 2.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EPE_Standard_View_Indication : uint
    {
        None = 0,
        PresentPropertyAsReadOnly = 1,
        HideProperty = 2,
        AnyOrDummyValue = 65535
    }
}
