/*
 * Defines uint purpose codes, with 0 as Undefined.
 */
namespace Siemens.SelvoLor.SDUDefinitions
{
    public enum Purpose : uint
    {
        Undefined = 0,
        XRFileEnc = 0x00000001,
        /// <summary>
        /// Same value as XRFileEnc, so the two compare equal.
        /// </summary>
        ERFileEnc = 0x00000001
    }
}
