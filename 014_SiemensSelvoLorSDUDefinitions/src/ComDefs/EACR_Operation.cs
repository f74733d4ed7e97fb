/*
 * Equality tests for expressions, with Undefined at 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EACR_Operation : uint
    {
        Undefined = 0,
        IsEqual = 1,
        IsNotEqual = 2,
        AnyOrDummyValue = 65535
    }
}
