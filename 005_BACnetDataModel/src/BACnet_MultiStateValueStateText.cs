/*
 * Carries the state-text array of a multi-state value object, with BACnet_CharacterString
 * elements. It passes null to the base descriptor, as the other state-text arrays do, where the
 * event arrays pass 3.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateValueStateText : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-VALUE.state-text");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateValueStateText(this);
            }
        };

        public BACnet_MultiStateValueStateText()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateValueStateText(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // No range check is done here, and the cast throws if the element is not a character
            // string.
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
