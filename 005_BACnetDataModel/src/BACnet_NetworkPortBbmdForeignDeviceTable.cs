using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Bbmd-Foreign-Device-Table
    /// </summary>
    public class BACnet_NetworkPortBbmdForeignDeviceTable : SequenceOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Bbmd-Foreign-Device-Table
        /// </summary>
        public static BACnet_NetworkPortBbmdForeignDeviceTable.TypeASN1 AsnType = new BACnet_NetworkPortBbmdForeignDeviceTable.TypeASN1("Network-Port.bbmd-foreign-device-table");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortBbmdForeignDeviceTable() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortBbmdForeignDeviceTable(BACnet_NetworkPortBbmdForeignDeviceTable.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
            public TypeASN1(string aClassName) : base(aClassName, BACnet_FdtEntry.AsnType, null)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances made here share this manager, whose element type is BACnet_FdtEntry
                // and whose size is unbounded because the base receives null.
                return new BACnet_NetworkPortBbmdForeignDeviceTable(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_FdtEntry GetBACnetElement(uint aIndex)
        {
            // The cast relies on every element being a BACnet_FdtEntry; an element of any other
            // type at this index throws InvalidCastException rather than returning null.
            return (BACnet_FdtEntry)base.GetIndexValue(aIndex);
        }
    }
}
