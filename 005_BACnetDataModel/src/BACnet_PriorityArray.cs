using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_PriorityArray : ArrayOf
    {
        // begin generated changes, do not edit changes after this line
        public BACnet_PriorityArray() : this(AsnType) { }
        protected BACnet_PriorityArray(BACnet_PriorityArray.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_PriorityValue GetBACnetElement(uint aIndex)
        {
            return (BACnet_PriorityValue)GetIndexValue(aIndex);
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_PriorityValue.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_PriorityArray(this);
            }
        }

        public static readonly TypeASN1 AsnType = new BACnet_PriorityArray.TypeASN1("BACnetPriorityArray");

        // end generated changes, do not edit changes before this line
    }
}
