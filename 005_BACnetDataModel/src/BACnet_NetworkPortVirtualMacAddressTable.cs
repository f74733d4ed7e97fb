using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Virtual-MAC-Address-Table
    /// </summary>
    public class BACnet_NetworkPortVirtualMacAddressTable : SequenceOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Virtual-MAC-Address-Table
        /// </summary>
        public static BACnet_NetworkPortVirtualMacAddressTable.TypeASN1 AsnType = new BACnet_NetworkPortVirtualMacAddressTable.TypeASN1("Network-Port.virtual-mac-address-table");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortVirtualMacAddressTable() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortVirtualMacAddressTable(BACnet_NetworkPortVirtualMacAddressTable.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
            public TypeASN1(string aClassName) : base(aClassName, BACnet_VmacEntry.AsnType, null)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances made here hold BACnet_VmacEntry records and have no fixed length.
                return new BACnet_NetworkPortVirtualMacAddressTable(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_VmacEntry GetBACnetElement(uint aIndex)
        {
            // The cast requires a BACnet_VmacEntry at the index; any other element type there
            // throws InvalidCastException.
            return (BACnet_VmacEntry)base.GetIndexValue(aIndex);
        }
    }
}
