/*
 * One BACnet_FdtTable entry holding an address, a TimeToLive value from 0 to 65535 as a ushort,
 * and a TimeoutCallback, all set by the constructor and readable only inside the assembly.
 */
namespace BACnetLpdu.BIPV4
{
    using BACnetDataModel;

    public class BACnet_FdtElement
    {
        #region Constructors and Destructors

        public BACnet_FdtElement(BACnet_OctetString aAddressFd, ushort aTimeToLive, TimeoutCallback aTimeout)
        {
            AddressFd = aAddressFd;
            TimeToLive = aTimeToLive;
            Timeout = aTimeout;
        }

        #endregion

        #region Properties

        internal BACnet_OctetString AddressFd { get; set; }

        internal TimeoutCallback Timeout { get; set; }

        internal ushort TimeToLive { get; set; }

        #endregion
    }
}
