/*
 * Describes the event-message-texts-config array of a multi-state input, with
 * BACnet_CharacterString elements. Apart from the class and descriptor names, its structure
 * matches the event-message-texts class exactly. Code that must tell the two apart therefore has
 * to use the class or its AsnType, not the element type.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateInputEventMessageTextsConfig : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-INPUT.event-message-texts-config");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateInputEventMessageTextsConfig(this);
            }
        };

        public BACnet_MultiStateInputEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateInputEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // This method does no range check of its own; a wrongly typed element makes the cast
            // throw.
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
