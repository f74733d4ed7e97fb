/*
 * Rail kinds: main, local or decentralized, numbered 0 to 2.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Rail_Type : uint
    {
        MainRail = 0,
        LocalRail = 1,
        DecentralizedRail = 2,
        AnyOrDummyValue = 65535
    }
}
