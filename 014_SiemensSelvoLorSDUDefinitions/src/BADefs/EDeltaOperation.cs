/*
 * Delta operations on objects; Update, not Create, is 0 and the default.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EDeltaOperation : uint
    {
        Update = 0,
        Create = 1,
        Delete = 2,
        AnyOrDummyValue = 65535
    }
}
