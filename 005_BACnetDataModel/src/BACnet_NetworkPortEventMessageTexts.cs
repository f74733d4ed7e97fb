using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Event-Message-Texts
    /// </summary>
    public class BACnet_NetworkPortEventMessageTexts : ArrayOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Event-Message-Texts
        /// </summary>
        public static BACnet_NetworkPortEventMessageTexts.TypeASN1 AsnType = new BACnet_NetworkPortEventMessageTexts.TypeASN1("Network-Port.event-message-texts");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortEventMessageTexts() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortEventMessageTexts(BACnet_NetworkPortEventMessageTexts.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            /// <summary>
            /// Create new instance of ObjectASN1.
            /// </summary>
            /// <returns>new instance.</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances built here inherit the fixed length of 3 given to the base, unlike the
                // sequence tables, which pass null and so have no set length.
                return new BACnet_NetworkPortEventMessageTexts(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Elements are BACnet_CharacterString because the manager declares that element type;
            // the three slots are read through this same accessor by index.
            return (BACnet_CharacterString)base.GetIndexValue(aIndex);
        }
    }
}
