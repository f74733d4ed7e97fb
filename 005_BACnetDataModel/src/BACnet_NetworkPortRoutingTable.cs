using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Routing-Table
    /// </summary>
    public class BACnet_NetworkPortRoutingTable : SequenceOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Routing-Table
        /// </summary>
        public static BACnet_NetworkPortRoutingTable.TypeASN1 AsnType = new BACnet_NetworkPortRoutingTable.TypeASN1("Network-Port.routing-table");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortRoutingTable() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortRoutingTable(BACnet_NetworkPortRoutingTable.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// ASN1-Type Manager
        /// </summary>
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Construct object
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_RouterEntry.AsnType, null)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances made here hold BACnet_RouterEntry records and, with null passed for
                // the size, have no fixed number of routes.
                return new BACnet_NetworkPortRoutingTable(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_RouterEntry GetBACnetElement(uint aIndex)
        {
            // The cast assumes a BACnet_RouterEntry at the index; any other element type there
            // throws InvalidCastException.
            return (BACnet_RouterEntry)base.GetIndexValue(aIndex);
        }
    }
}
