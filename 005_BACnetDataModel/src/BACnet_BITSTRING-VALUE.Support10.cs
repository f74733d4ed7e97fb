/*
 * Character-string array for the message-texts configuration of the bit-string value object. The
 * static descriptor fixes the element type, passes 3 as an extra argument and builds instances for
 * descriptor-driven code.
 */
namespace BACnetDataModel
{
    public class BACnet_BitstringValueEventMessageTextsConfig : ArrayOf
    {
        public BACnet_BitstringValueEventMessageTextsConfig() : this(AsnType) { }
        protected BACnet_BitstringValueEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // An element of another class makes this cast throw; a null from the base passes
            // through.
            return (BACnet_CharacterString)base.GetIndexValue(aIndex);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("BITSTRING-VALUE.event-message-texts-config");

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BitstringValueEventMessageTextsConfig(this);
            }
        }
    }
}
