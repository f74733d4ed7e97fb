using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for SequenceOf type: 'LOAD-CONTROL.event-message-texts-config'
    /// </summary>
    public class BACnet_LoadControlEventMessageTextsConfig : ArrayOf
    {
        /// <summary>Property for <see cref="BACnet_LoadControlEventMessageTextsConfig"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LOAD-CONTROL.event-message-texts-config");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlEventMessageTextsConfig"/> with ASN.1 Type definition: "LOAD-CONTROL.event-message-texts-config"
        /// </summary>
        public BACnet_LoadControlEventMessageTextsConfig() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoadControlEventMessageTextsConfig"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LoadControlEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException if the element is not a BACnet_CharacterString, the
        /// element type registered in TypeASN1.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
            return (BACnet_CharacterString) GetIndexValue(aIndex);
        }

        /// <summary>
        /// Class type for SequenceOf definition: "LOAD-CONTROL.event-message-texts-config"
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Like the event-message texts, this passes 3 to the base constructor together with
            /// the character-string element type.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            /// <summary>
            /// This factory returns the specific wrapper, so decoded values keep the typed element
            /// accessor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LoadControlEventMessageTextsConfig(this);
            }
        }
    }
}
