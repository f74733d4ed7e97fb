/*
 * Semantic-tag wildcard modes numbered 0 to 4; None is 0 and the default.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Semantic_Tag_Wildcard_Char : uint
    {
        None = 0,
        Define = 1,
        Inherit = 2,
        All = 3,
        Interface = 4,
        AnyOrDummyValue = 65535
    }
}
