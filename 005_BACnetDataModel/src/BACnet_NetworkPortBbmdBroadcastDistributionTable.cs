using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Bbmd-Broadcast-Distribution-Table
    /// </summary>
    public class BACnet_NetworkPortBbmdBroadcastDistributionTable : SequenceOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Bbmd-Broadcast-Distribution-Table
        /// </summary>
        public static BACnet_NetworkPortBbmdBroadcastDistributionTable.TypeASN1 AsnType = new BACnet_NetworkPortBbmdBroadcastDistributionTable.TypeASN1("Network-Port.bbmd-broadcast-distribution-table");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortBbmdBroadcastDistributionTable() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortBbmdBroadcastDistributionTable(BACnet_NetworkPortBbmdBroadcastDistributionTable.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
            public TypeASN1(string aClassName) : base(aClassName, BACnet_BdtEntry.AsnType, null)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // The factory hands this manager to the new table, so every instance built here
                // shares one element type, BACnet_BdtEntry, and no fixed size, since the base is
                // given null.
                return new BACnet_NetworkPortBbmdBroadcastDistributionTable(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_BdtEntry GetBACnetElement(uint aIndex)
        {
            // The cast assumes the element was created from BACnet_BdtEntry.AsnType; an element of
            // another type placed at this index would throw InvalidCastException here.
            return (BACnet_BdtEntry)base.GetIndexValue(aIndex);
        }
    }
}
