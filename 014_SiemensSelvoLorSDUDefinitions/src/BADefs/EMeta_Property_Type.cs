/*
 * Meta property kinds: even values are properties, odd values their identifier variants (0 and 1,
 * 2 and 3).
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EMeta_Property_Type : uint
    {
        CoreProperty = 0,
        CorePropertyIdentifier = 1,
        ExtensionProperty = 2,
        ExtensionPropertyIdentifier = 3,
        AnyOrDummyValue = 65535
    }
}
