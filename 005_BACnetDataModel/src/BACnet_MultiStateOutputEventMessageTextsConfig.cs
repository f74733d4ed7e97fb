/*
 * Describes the event-message-texts-config array of a multi-state output. It has the same
 * BACnet_CharacterString element type and base arguments as the output event-message-texts class,
 * so only the class and the descriptor name distinguish the two.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateOutputEventMessageTextsConfig : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-OUTPUT.event-message-texts-config");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                // Passing this descriptor, rather than the static AsnType, keeps the instance tied
                // to whichever descriptor invoked the factory.
                return new BACnet_MultiStateOutputEventMessageTextsConfig(this);
            }
        };

        public BACnet_MultiStateOutputEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateOutputEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Returns the indexed element cast to BACnet_CharacterString.
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
