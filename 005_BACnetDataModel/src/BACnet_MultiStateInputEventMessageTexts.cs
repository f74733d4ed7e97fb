/*
 * Represents the event-message-texts of a multi-state input as an ArrayOf BACnet_CharacterString.
 * GetBACnetElement narrows the base array's untyped element to a character string. The static
 * AsnType is built on first use of the class and reads BACnet_CharacterString.AsnType, so that
 * class's static fields are initialized first.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateInputEventMessageTexts : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-INPUT.event-message-texts");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The 3 given to the base descriptor sets this array apart from the state-text arrays,
            /// which pass null there.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateInputEventMessageTexts(this);
            }
        };

        public BACnet_MultiStateInputEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateInputEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
