/*
 * Represents the event-message-texts of a multi-state output, an ArrayOf BACnet_CharacterString
 * with 3 as the third descriptor argument. NewObjectASN1 lets the shared descriptor create new
 * instances. GetBACnetElement reads one text by index.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateOutputEventMessageTexts : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-OUTPUT.event-message-texts");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateOutputEventMessageTexts(this);
            }
        };

        public BACnet_MultiStateOutputEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateOutputEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // The cast fails with InvalidCastException when the slot holds something other than a
            // BACnet_CharacterString.
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
