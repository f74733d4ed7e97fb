/*
 * Represents the event-message-texts of a multi-state value object as an ArrayOf
 * BACnet_CharacterString. The static AsnType is shared by every instance made through the public
 * constructor. GetBACnetElement returns one entry, typed as a character string.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateValueEventMessageTexts : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-VALUE.event-message-texts");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The 3 matches the input and output event-message arrays.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateValueEventMessageTexts(this);
            }
        };

        public BACnet_MultiStateValueEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateValueEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // The cast only narrows the type; it does not copy the element.
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
