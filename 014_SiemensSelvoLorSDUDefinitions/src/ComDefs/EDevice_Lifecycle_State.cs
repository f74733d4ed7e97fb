/*
 * Lifecycle states in steps of 10 from 0 to 50, so numeric comparison follows declaration order.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EDevice_Lifecycle_State : uint
    {
        Unstable = 0,
        StableCandidate = 10,
        ShortTermStable = 20,
        LongTermStable = 30,
        PhasedOut = 40,
        Withdrawn = 50,
        AnyOrDummyValue = 65535
    }
}
