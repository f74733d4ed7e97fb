/*
 * Describes the event-message-texts-config array of a multi-state value object. It has the same
 * element type and base arguments as its event-message-texts sibling, so the descriptor name and
 * the class are all that separate the two.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateValueEventMessageTextsConfig : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-VALUE.event-message-texts-config");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Passes BACnet_CharacterString.AsnType, so reading this field first initializes that
            /// class's static descriptor.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateValueEventMessageTextsConfig(this);
            }
        };

        public BACnet_MultiStateValueEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateValueEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Returns the indexed entry as a BACnet_CharacterString, or throws if another type is
            // stored.
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
