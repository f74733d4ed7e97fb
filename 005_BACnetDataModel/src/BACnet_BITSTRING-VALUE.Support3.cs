/*
 * Array of character strings for bit texts. The descriptor names BACnet_CharacterString as the
 * element type and creates instances, and GetBACnetElement returns one element in that type.
 */
namespace BACnetDataModel
{
    public class BACnet_BitstringValueBitText : ArrayOf
    {
        public BACnet_BitstringValueBitText() : this(AsnType) { }
        protected BACnet_BitstringValueBitText(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)base.GetIndexValue(aIndex);
        }

        new public static readonly TypeASN1 AsnType = new TypeASN1("BITSTRING-VALUE.bit-text");

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// No third argument is passed here, unlike the event message-text arrays that pass 3.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType) { }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BitstringValueBitText(this);
            }
        }
    }
}
