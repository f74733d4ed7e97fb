/*
 * Wraps a BACnet enumerated state of a lift car drive, numbered 0 to 9. TypeASN1 fills the shared
 * AsnType with each text name and its number, and EnumChoice gives the same numbers to typed code.
 * Values come in through SetValue, which turns an EnumChoice into its number and passes any other
 * input to BACnet_Enumerated. They go out through GetEnumValue.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_LiftCarDriveStatus : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLiftCarDriveStatus");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            /// <summary>
            /// Each AddValue number must equal its EnumChoice member, because the two are linked
            /// only by a plain numeric cast; for example, rated-speed and RatedSpeed are both 5.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("unknown", 0);
                AddValue("stationary", 1);
                AddValue("braking", 2);
                AddValue("accelerate", 3);
                AddValue("decelerate", 4);
                AddValue("rated-speed", 5);
                AddValue("single-floor-jump", 6);
                AddValue("two-floor-jump", 7);
                AddValue("three-floor-jump", 8);
                AddValue("multi-floor-jump", 9);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LiftCarDriveStatus(this);
            }
        }
        public enum EnumChoice : uint
        {
            Unknown = 0,
            Stationary = 1,
            Braking = 2,
            Accelerate = 3,
            Decelerate = 4,
            RatedSpeed = 5,
            SingleFloorJump = 6,
            TwoFloorJump = 7,
            ThreeFloorJump = 8,
            MultiFloorJump = 9,
        }
        public BACnet_LiftCarDriveStatus() : this(AsnType)
        {
        }
        public BACnet_LiftCarDriveStatus(object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_LiftCarDriveStatus(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            // A null from GetUInt32Value is returned as a null EnumChoice and is not cast.
            uint? vUint = GetUInt32Value();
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
