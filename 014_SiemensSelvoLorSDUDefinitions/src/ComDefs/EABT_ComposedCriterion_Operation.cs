/*
 * Logical operations for combining criteria, numbered 0 to 5 with Undefined at 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EABT_ComposedCriterion_Operation : uint
    {
        Undefined = 0,
        AND = 1,
        NAND = 2,
        OR = 3,
        NOR = 4,
        XOR = 5,
        AnyOrDummyValue = 65535
    }
}
