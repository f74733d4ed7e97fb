using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.IP-DNS-Server
    /// </summary>
    public class BACnet_NetworkPortIpDnsServer : ArrayOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.IP-DNS-Server
        /// </summary>
        public static BACnet_NetworkPortIpDnsServer.TypeASN1 AsnType = new BACnet_NetworkPortIpDnsServer.TypeASN1("Network-Port.ip-dns-server");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortIpDnsServer() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortIpDnsServer(BACnet_NetworkPortIpDnsServer.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// ASN1-Type Manager
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Construct object
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_OctetString.AsnType, null)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances made here take OctetString elements and, with null passed for the
                // size, have no fixed length, so any number of server entries fits.
                return new BACnet_NetworkPortIpDnsServer(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_OctetString GetBACnetElement(uint aIndex)
        {
            // Each entry is returned as a raw BACnet_OctetString; this accessor does not parse or
            // check the address bytes.
            return (BACnet_OctetString)base.GetIndexValue(aIndex);
        }
    }
}
