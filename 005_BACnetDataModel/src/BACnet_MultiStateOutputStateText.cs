/*
 * Carries the state-text array of a multi-state output with BACnet_CharacterString elements. Like
 * the input state-text array, it passes null as the third descriptor argument, where the
 * event-message arrays pass 3.
 */
namespace BACnetDataModel {
    public class BACnet_MultiStateOutputStateText : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-OUTPUT.state-text");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateOutputStateText(this);
            }
        };

        public BACnet_MultiStateOutputStateText()
            : this(AsnType)
        {
        }

        protected BACnet_MultiStateOutputStateText(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Casts the base element to BACnet_CharacterString; a null slot yields null.
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }
    }
}
