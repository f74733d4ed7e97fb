/*
 * Expert-view display hints; same names and values as EPE_Standard_View_Indication.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EPE_Expert_View_Indication : uint
    {
        None = 0,
        PresentPropertyAsReadOnly = 1,
        HideProperty = 2,
        AnyOrDummyValue = 65535
    }
}
