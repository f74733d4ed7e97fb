/*
 * Architecture styles 10, 20 and 30; no member is 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EApplication_Architecture_Style : uint
    {
        AAS10 = 10,
        AAS20 = 20,
        AAS30 = 30,
        AnyOrDummyValue = 65535
    }
}
