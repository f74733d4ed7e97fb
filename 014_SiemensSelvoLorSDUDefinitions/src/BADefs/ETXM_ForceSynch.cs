/*
 * Forced sync commands; SingleOpen and SingleClose use 7 and 8, the same values as in
 * ETXM_SynchEnum.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ETXM_ForceSynch : uint
    {
        Ready = 0,
        SingleOpen = 7,
        SingleClose = 8,
        AbortSynch = 20,
        AnyOrDummyValue = 65535
    }
}
