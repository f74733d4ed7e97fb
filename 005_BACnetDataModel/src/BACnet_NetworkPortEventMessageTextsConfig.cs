using System;

namespace BACnetDataModel
{
    /// <summary>
    /// ASN-Type : BACnet-Network-Port.Event-Message-Texts-Config
    /// </summary>
    public class BACnet_NetworkPortEventMessageTextsConfig : ArrayOf
    {
        /// <summary>
        /// ASN-Type : BACnet-Network-Port.Event-Message-Texts-Config
        /// </summary>
        public static BACnet_NetworkPortEventMessageTextsConfig.TypeASN1 AsnType = new BACnet_NetworkPortEventMessageTextsConfig.TypeASN1("Network-Port.event-message-texts-config");

        /// <summary>
        /// Construct object
        /// </summary>
        public BACnet_NetworkPortEventMessageTextsConfig() : this(AsnType)
        {
        }

        /// <summary>
        /// Construct object
        /// </summary>
        protected BACnet_NetworkPortEventMessageTextsConfig(BACnet_NetworkPortEventMessageTextsConfig.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
                // Instances made here carry the length of 3 passed to the base and
                // BACnet_CharacterString elements, the same layout as the event message texts
                // array.
                return new BACnet_NetworkPortEventMessageTextsConfig(this);
            }
        }

        /// <summary>
        /// This function return SequenceOf element at specific index.
        /// </summary>
        /// <param name="aIndex">SequenceOf index.</param>
        /// <returns></returns>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // The cast assumes a BACnet_CharacterString at the index; an element of another type
            // stored there would throw InvalidCastException.
            return (BACnet_CharacterString)base.GetIndexValue(aIndex);
        }
    }
}
