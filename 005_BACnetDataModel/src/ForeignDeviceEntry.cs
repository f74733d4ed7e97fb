namespace BACnetDataModel
{
    /// <summary>
    /// One row of a foreign-device table, pairing the registered address with its time-to-live and
    /// the time still left before the entry lapses.
    /// </summary>
    public class ForeignDeviceEntry
    {
        #region<<Properties>>
        /// <summary>Gets and Stores the TimeToLive</summary>
        public uint TimeToLive { get; set; }
        /// <summary>Gets and Stores the TimeRemaining</summary>
        public uint TimeRemaining { get; set; }
        /// <summary>Gets and Stores the ForeignDeviceAddress</summary>
        public BACnet_OctetString ForeignDeviceAddress { get; set; }
        /// <summary>Gets and Stores the AddressOfPeerBbmd</summary>
        public Address AddressOfPeerBbmd { get; set; }
        #endregion
    }
}
