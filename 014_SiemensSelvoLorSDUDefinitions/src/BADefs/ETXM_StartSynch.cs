/*
 * Sync start choices: None, or the single open and close values 7 and 8.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ETXM_StartSynch : uint
    {
        None = 0,
        SingleOpen = 7,
        SingleClose = 8,
        AnyOrDummyValue = 65535
    }
}
