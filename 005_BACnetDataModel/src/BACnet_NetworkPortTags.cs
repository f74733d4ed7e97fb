using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Tags
    /// </summary>
    public class BACnet_NetworkPortTags : ArrayOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Tags
        /// </summary>
        public static BACnet_NetworkPortTags.TypeASN1 AsnType = new BACnet_NetworkPortTags.TypeASN1("Network-Port.tags");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortTags() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortTags(BACnet_NetworkPortTags.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
            public TypeASN1(string aClassName) : base(aClassName, BACnet_NameValue.AsnType, null)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances made here hold BACnet_NameValue pairs, and with null passed for the
                // size the array has no fixed length.
                return new BACnet_NetworkPortTags(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
            // The cast assumes a BACnet_NameValue at the index; any other element type there
            // throws InvalidCastException.
            return (BACnet_NameValue)base.GetIndexValue(aIndex);
        }
    }
}
