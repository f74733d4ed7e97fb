/*
 * Carries the state-text array of a multi-state input, one BACnet_CharacterString per element.
 * Unlike the event-message arrays, it passes null rather than 3 to the base descriptor. Everything
 * else, from the static AsnType to the typed getter, follows the same pattern.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateInputStateText : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-INPUT.state-text");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateInputStateText(this);
            }
        };

        public BACnet_MultiStateInputStateText()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateInputStateText(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // The index is a uint, so it can never be negative; this method adds no other check.
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
