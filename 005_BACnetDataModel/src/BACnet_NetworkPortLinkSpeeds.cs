using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Link-Speeds
    /// </summary>
    public class BACnet_NetworkPortLinkSpeeds : ArrayOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Link-Speeds
        /// </summary>
        public static BACnet_NetworkPortLinkSpeeds.TypeASN1 AsnType = new BACnet_NetworkPortLinkSpeeds.TypeASN1("Network-Port.link-speeds");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortLinkSpeeds() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortLinkSpeeds(BACnet_NetworkPortLinkSpeeds.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
            public TypeASN1(string aClassName) : base(aClassName, BACnet_Real.AsnType, null)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances made here hold BACnet_Real elements, and with null passed for the size
                // the array has no fixed length.
                return new BACnet_NetworkPortLinkSpeeds(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_Real GetBACnetElement(uint aIndex)
        {
            // The cast assumes a BACnet_Real at the index; any other element type there throws
            // InvalidCastException.
            return (BACnet_Real)base.GetIndexValue(aIndex);
        }
    }
}
