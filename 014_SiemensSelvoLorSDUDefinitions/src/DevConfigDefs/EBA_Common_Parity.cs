using System;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration definition for serial communication parity in new devices
    /// </summary>
    public enum EBA_Common_Parity : UInt32
    {
        /// <summary>
        /// Numbering starts at 1, so 0, the value of an unset field, names no parity. Even to Space
        /// are 2 to 5.
        /// </summary>
        No = 1,
        Even,
        Odd,
        Mark,
        Space,

        /// <summary>
        /// special COV & Engineering Unit 'Undefined' label. This value should be used when 
        /// it is not mapped into the BACnet attribute ID table with specific type or 
        /// dynamic only represmenting the data point existence.
        /// </summary>
        AnyOrDummyValue = 0xFFFF,
    }
}
