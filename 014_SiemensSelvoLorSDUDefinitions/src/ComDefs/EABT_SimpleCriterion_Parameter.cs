/*
 * Parameters a simple criterion can test, numbered 1 to 4, with Undefined at 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EABT_SimpleCriterion_Parameter : uint
    {
        Undefined = 0,
        SvsMajorVersion = 1,
        SvsMinorVersion = 2,
        AasVersion = 3,
        ModelName = 4,
        AnyOrDummyValue = 65535
    }
}
