namespace Siemens.SelvoLor.Basics.Basics.Net
{
    /// <summary>
    /// Connection mode.
    /// </summary>
    public enum ConnectionMode
    {
        /// <summary>
        /// No explicit values are given, so the members are numbered from 0 in declaration order; inserting
        /// a member shifts every later value.
        /// </summary>
        Wifi,
        DirectWifi,
        Usb,
        MSTP,
        Home,
        Master,
        Offline,
        Visa
    }
}
