using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.IPv6-DNS-Server
    /// </summary>
    public class BACnet_NetworkPortIpv6DnsServer : ArrayOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.IPv6-DNS-Server
        /// </summary>
        public static BACnet_NetworkPortIpv6DnsServer.TypeASN1 AsnType = new BACnet_NetworkPortIpv6DnsServer.TypeASN1("Network-Port.ipv6-dns-server");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortIpv6DnsServer() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortIpv6DnsServer(BACnet_NetworkPortIpv6DnsServer.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
                // Instances created here hold OctetString elements with no fixed length, the same
                // layout as the IP DNS server array.
                return new BACnet_NetworkPortIpv6DnsServer(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_OctetString GetBACnetElement(uint aIndex)
        {
            // Entries come back as BACnet_OctetString without any check on their length or
            // content.
            return (BACnet_OctetString)base.GetIndexValue(aIndex);
        }
    }
}
