/*
 * Expression kinds: empty, constant, absolute or relative reference, numbered 0 to 3.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EACR_Expression_Choice : uint
    {
        Empty = 0,
        Constant = 1,
        AbsoluteRef = 2,
        RelativeRef = 3,
        AnyOrDummyValue = 65535
    }
}
