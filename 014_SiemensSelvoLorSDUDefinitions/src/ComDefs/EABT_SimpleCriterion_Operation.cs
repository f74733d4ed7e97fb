/*
 * Comparison operators for simple criteria: six ordered comparisons at 1 to 6, then regex match
 * and its negation at 7 and 8.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EABT_SimpleCriterion_Operation : uint
    {
        Undefined = 0,
        LT = 1,
        LE = 2,
        EQ = 3,
        NE = 4,
        GE = 5,
        GT = 6,
        REGEX = 7,
        NREGEX = 8,
        AnyOrDummyValue = 65535
    }
}
