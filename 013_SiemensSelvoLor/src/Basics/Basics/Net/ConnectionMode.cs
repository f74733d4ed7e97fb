namespace Siemens.SelvoLor.Basics.Basics.Net
{
    /// <summary>
    /// Connection mode.
    /// </summary>
    public enum ConnectionMode
    {
        /// <summary>
        /// No explicit values are given, so the members are 0 to 3 in declaration order; inserting
        /// a member shifts every later value.
        /// </summary>
        Wifi,
        DirectWifi,
        Usb,
        MSTP
    }
}
