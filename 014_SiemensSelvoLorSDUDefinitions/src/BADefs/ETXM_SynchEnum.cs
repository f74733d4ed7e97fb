/*
 * Sync modes 0 to 12: after the four base modes at 1 to 4, values 5 to 12 pair an open and a close
 * variant of each, in the same order.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ETXM_SynchEnum : uint
    {
        None = 0,
        Continuous = 1,
        Single = 2,
        Every10Min = 3,
        Every20Min = 4,
        ContinOpen = 5,
        ContinClose = 6,
        SingleOpen = 7,
        SingleClose = 8,
        Every10MinOpen = 9,
        Every10MinClose = 10,
        Every20MinOpen = 11,
        Every20MinClose = 12,
        AnyOrDummyValue = 65535
    }
}
