/*
 * Naming options numbered 0 to 3 with Default at 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EAbtNamingOption : uint
    {
        Default = 0,
        Reuse = 1,
        New = 2,
        Skip = 3,
        AnyOrDummyValue = 65535
    }
}
