using System;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration definition for serial communication stopbit in new devices.
    /// </summary>
    public enum EBA_Common_Stopbit : UInt32
    {
        /// <summary>
        /// a single stop bit
        /// </summary>
        OneStopBit = 1,
        /// <summary>
        /// two stop bits
        /// </summary>
        TwoStopBit,
        /// <summary>
        /// 1.5 bits
        /// </summary>
        OneDotFiveStopBit,

        // special wildcard label, reserved by BACnet

        /// <summary>
        /// special COV & Engineering Unit 'Undefined' label. This value should be used when 
        /// it is not mapped into the BACnet attribute ID table with specific type or 
        /// dynamic only represmenting the data point existence.
        /// </summary>
        AnyOrDummyValue = 0xFFFF,
    }
}
