/*
 * Selects between hierarchical and user-defined object naming; 65535 is the AnyOrDummyValue
 * member, as in the sibling enums.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Object_Name_Rule : uint
    {
        Hierarchical = 0,
        UserDefined = 1,
        AnyOrDummyValue = 65535
    }
}
