using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_PositiveIntegerValueEventMessageTexts : ArrayOf
    {
        // begin generated changes, do not edit changes after this line
        public BACnet_PositiveIntegerValueEventMessageTexts() : this(AsnType) { }
        protected BACnet_PositiveIntegerValueEventMessageTexts(BACnet_PositiveIntegerValueEventMessageTexts.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_PositiveIntegerValueEventMessageTexts(this);
            }
        }

        public static readonly TypeASN1 AsnType = new BACnet_PositiveIntegerValueEventMessageTexts.TypeASN1("POSITIVE-INTEGER-VALUE.event-message-texts");

        // end generated changes, do not edit changes before this line
    }
}
