using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_Polarity : BACnet_Enumerated
    {
        public BACnet_Polarity() : this(AsnType) { }
        public BACnet_Polarity(object aObject) : this() { SetValue(aObject); }
        protected BACnet_Polarity(BACnet_Polarity.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        // begin generated changes, do not edit changes after this line
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("normal", 0);
                AddValue("reverse", 1);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Polarity(this);
            }
        }

        public static readonly TypeASN1 AsnType = new BACnet_Polarity.TypeASN1("BACnetPolarity");

        public EnumChoice? GetEnumValue()
        {
            uint? value = GetUInt32Value();
            return value == null ? null : (EnumChoice?)value;
        }

        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice choice = (EnumChoice)aObject;
                SetValue((object)(uint)choice);
            }
            else
            {
                base.SetValue(aObject);
            }
        }


        public enum EnumChoice : uint
        {
            Normal = 0,
            Reverse = 1,
        }
        // end generated changes, do not edit changes before this line
    }
}
