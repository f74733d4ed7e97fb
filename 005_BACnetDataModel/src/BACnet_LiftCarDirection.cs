/*
 * Wraps a BACnet enumerated value for the direction of a lift car, with six named numbers from 0
 * to 5. The shared AsnType holds the name-to-number table, and EnumChoice repeats those numbers as
 * a typed enum. GetEnumValue and SetValue convert between the two forms of the stored value.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_LiftCarDirection : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLiftCarDirection");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("unknown", 0);
                AddValue("none", 1);
                AddValue("stopped", 2);
                AddValue("up", 3);
                AddValue("down", 4);
                // The hyphenated text name pairs with the enum member UpAndDown, and both must
                // keep the number 5.
                AddValue("up-and-down", 5);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LiftCarDirection(this);
            }
        }
        public enum EnumChoice : uint
        {
            Unknown = 0,
            None = 1,
            Stopped = 2,
            Up = 3,
            Down = 4,
            UpAndDown = 5,
        }
        public BACnet_LiftCarDirection() : this(AsnType)
        {
        }
        public BACnet_LiftCarDirection(object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_LiftCarDirection(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            // The cast does no range check, so a stored 6 or higher gives an EnumChoice with no
            // named member.
            return (vUint == null) ? null : (EnumChoice?)vUint;
        }
        public override void SetValue(object aObject)
        {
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
