/*
 * Wraps a BACnet enumerated group mode for lifts, numbered 0 to 6. The shared AsnType holds the
 * text names with their numbers, and EnumChoice repeats those numbers. GetEnumValue and SetValue
 * move the stored unsigned value between the two forms.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_LiftGroupMode : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLiftGroupMode");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("unknown", 0);
                AddValue("normal", 1);
                AddValue("down-peak", 2);
                AddValue("two-way", 3);
                AddValue("four-way", 4);
                AddValue("emergency-power", 5);
                // up-peak takes 6, after emergency-power, so its number does not sit next to
                // down-peak at 2; EnumChoice must keep the same split.
                AddValue("up-peak", 6);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LiftGroupMode(this);
            }
        }
        public enum EnumChoice : uint
        {
            Unknown = 0,
            Normal = 1,
            DownPeak = 2,
            TwoWay = 3,
            FourWay = 4,
            EmergencyPower = 5,
            UpPeak = 6,
        }
        public BACnet_LiftGroupMode() : this(AsnType)
        {
        }
        public BACnet_LiftGroupMode(object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_LiftGroupMode(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            return (vUint == null) ? null : (EnumChoice?)vUint;
        }
        public override void SetValue(object aObject)
        {
            // For example, EnumChoice.TwoWay is stored as 3, while strings and other inputs skip
            // this branch and go to BACnet_Enumerated.
            if (aObject is EnumChoice)
            {
                EnumChoice vEnumChoice = (EnumChoice)aObject;
                SetValue((uint)vEnumChoice);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
    }
}
