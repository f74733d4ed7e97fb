/*
 * Array of character strings for output event message texts. AsnType is the descriptor that every
 * default-constructed instance uses, and its NewObjectASN1 creates this class so decoded values
 * get the typed accessor.
 */
namespace BACnetDataModel
{
    public class BACnet_BinaryOutputEventMessageTexts : ArrayOf
    {
        public BACnet_BinaryOutputEventMessageTexts() : this(AsnType) { }
        protected BACnet_BinaryOutputEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Null from the base stays null; an element of another class throws
            // InvalidCastException.
            return (BACnet_CharacterString)base.GetIndexValue(aIndex);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-OUTPUT.event-message-texts");

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryOutputEventMessageTexts(this);
            }
        }
    }
}
