/*
 * Defines uint purpose-type codes: 0 is Undefined, and the others are distinct single bits.
 */
namespace Siemens.SelvoLor.SDUDefinitions
{
    public enum PurposeType : uint
    {
        Undefined = 0,
        Passphrase = 0x1,
        ERGeneral = 0x2
    }
}
