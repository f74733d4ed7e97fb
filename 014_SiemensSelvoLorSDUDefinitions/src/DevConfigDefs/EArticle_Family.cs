/*
 * Article families with sparse values 1, 2, 8, 10, 11 and 20, plus Undefined at 0; the values in
 * between are unnamed.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EArticle_Family : uint
    {
        Undefined = 0,
        GARRITROPrimaryController = 1,
        SBTASRoom = 2,
        SBTTXIOModule = 8,
        SBTPLKNXDevices = 10,
        KNXSModeDevices = 11,
        DALIDevices = 20,
        AnyOrDummyValue = 65535
    }
}
