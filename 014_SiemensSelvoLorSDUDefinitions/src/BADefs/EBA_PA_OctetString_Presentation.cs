/*
 * Octet-string display styles: undefined, dotted decimal or colon-separated hex, numbered 0 to 2.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_OctetString_Presentation : uint
    {
        Undefined = 0,
        DecimalPointedValue = 1,
        ColonSeparatedHexValue = 2,
        AnyOrDummyValue = 65535
    }
}
