/*
 * Wraps a BACnet enumerated lift fault, with seventeen named numbers from 0 to 16. TypeASN1
 * registers each hyphenated name with its number in the shared AsnType, and NewObjectASN1 lets
 * that type create instances through the protected constructor. EnumChoice restates the same
 * numbers. GetEnumValue turns the stored unsigned value into an EnumChoice, and SetValue sets the
 * stored value from one.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_LiftFault : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLiftFault");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Numbering starts at 0 with controller-fault, not with an unknown entry as in the
                // lift car and group enumerations.
                AddValue("controller-fault", 0);
                AddValue("drive-and-motor-fault", 1);
                AddValue("governor-and-safety-gear-fault", 2);
                AddValue("lift-shaft-device-fault", 3);
                AddValue("power-supply-fault", 4);
                AddValue("safety-interlock-fault", 5);
                AddValue("door-closing-fault", 6);
                AddValue("door-opening-fault", 7);
                AddValue("car-stopped-outside-landing-zone", 8);
                AddValue("call-button-stuck", 9);
                AddValue("start-failure", 10);
                AddValue("controller-supply-fault", 11);
                AddValue("self-test-failure", 12);
                AddValue("runtime-limit-exceeded", 13);
                AddValue("position-lost", 14);
                AddValue("drive-temperature-exceeded", 15);
                AddValue("load-measurement-fault", 16);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LiftFault(this);
            }
        }
        /// <summary>
        /// Members must hold the same numbers as the AddValue calls above; for example,
        /// LoadMeasurementFault and load-measurement-fault are both 16.
        /// </summary>
        public enum EnumChoice : uint
        {
            ControllerFault = 0,
            DriveAndMotorFault = 1,
            GovernorAndSafetyGearFault = 2,
            LiftShaftDeviceFault = 3,
            PowerSupplyFault = 4,
            SafetyInterlockFault = 5,
            DoorClosingFault = 6,
            DoorOpeningFault = 7,
            CarStoppedOutsideLandingZone = 8,
            CallButtonStuck = 9,
            StartFailure = 10,
            ControllerSupplyFault = 11,
            SelfTestFailure = 12,
            RuntimeLimitExceeded = 13,
            PositionLost = 14,
            DriveTemperatureExceeded = 15,
            LoadMeasurementFault = 16,
        }
        public BACnet_LiftFault() : this(AsnType)
        {
        }
        public BACnet_LiftFault(object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_LiftFault(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            // A stored 17 or more is cast without a check and gives an EnumChoice value with no
            // named member.
            return (vUint == null) ? null : (EnumChoice?)vUint;
        }
        public override void SetValue(object aObject)
        {
            // Only this class's own EnumChoice is caught here; any other input, including another
            // class's EnumChoice, goes to the base SetValue.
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
