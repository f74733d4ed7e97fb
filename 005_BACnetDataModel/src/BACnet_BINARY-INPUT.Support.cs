/*
 * Typed array whose elements are character strings. The nested descriptor names the element type
 * and creates instances through NewObjectASN1, and GetBACnetElement reads one stored element back
 * as BACnet_CharacterString.
 */
namespace BACnetDataModel
{
    public class BACnet_BinaryInputEventMessageTexts : ArrayOf
    {
        public BACnet_BinaryInputEventMessageTexts() : this(AsnType) { }
        protected BACnet_BinaryInputEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // The cast throws if the stored element has another type; a null from the base passes
            // through as null.
            return (BACnet_CharacterString)base.GetIndexValue(aIndex);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-INPUT.event-message-texts");

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryInputEventMessageTexts(this);
            }
        }
    }
}
