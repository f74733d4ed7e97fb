using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Slave-Address-Binding
    /// </summary>
    public class BACnet_NetworkPortSlaveAddressBinding : SequenceOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Slave-Address-Binding
        /// </summary>
        public static BACnet_NetworkPortSlaveAddressBinding.TypeASN1 AsnType = new BACnet_NetworkPortSlaveAddressBinding.TypeASN1("Network-Port.slave-address-binding");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortSlaveAddressBinding() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortSlaveAddressBinding(BACnet_NetworkPortSlaveAddressBinding.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
            public TypeASN1(string aClassName) : base(aClassName, BACnet_AddressBinding.AsnType, null)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances made here use BACnet_AddressBinding as the element type and have no
                // fixed length.
                return new BACnet_NetworkPortSlaveAddressBinding(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_AddressBinding GetBACnetElement(uint aIndex)
        {
            // The cast requires a BACnet_AddressBinding at the index.
            return (BACnet_AddressBinding)base.GetIndexValue(aIndex);
        }
    }
}
