using System;

namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
    /// <summary>
    /// Contains all possible error classes.
    /// </summary>
    [Serializable]
    public enum ErrorClass :byte
    {
        /// <summary>
        /// No error.
        /// </summary>
        None = 0,

        /// <summary>
        /// System error.
        /// </summary>
        System = 1,
        /// <summary>
        /// BACnet error.
        /// </summary>
        BACnet = 2,
        /// <summary>
        /// KNX error.
        /// </summary>
        KNX = 3,
        /// <summary>
        /// IP/UDP error.
        /// </summary>
        IP = 4,
        /// <summary>
        /// HTTP error.
        /// </summary>
        Http = 5,
        /// <summary>
        /// Unknown error caused by other error.
        /// </summary>
        Unknown = 6
    }
}
