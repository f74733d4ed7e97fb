/*
 * Impact kinds where None is 1, not 0; 0 is Undefined.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EABT_MinorVersion_ImpactKind : uint
    {
        Undefined = 0,
        None = 1,
        Minor = 2,
        Major = 3,
        AnyOrDummyValue = 65535
    }
}
