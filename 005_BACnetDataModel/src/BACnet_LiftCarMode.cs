/*
 * Wraps a BACnet enumerated operating mode of a lift car, with fourteen named numbers from 0
 * (unknown) to 13 (occupant evacuation). The static AsnType carries the name table once for every
 * instance made through the public constructors. EnumChoice mirrors that table as a typed enum,
 * and the two are linked only by equal numbers.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_LiftCarMode : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLiftCarMode");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("unknown", 0);
                AddValue("normal", 1);
                AddValue("vip", 2);
                AddValue("homing", 3);
                AddValue("parking", 4);
                AddValue("attendant-control", 5);
                AddValue("firefighter-control", 6);
                AddValue("emergency-power", 7);
                AddValue("inspection", 8);
                AddValue("cabinet-recall", 9);
                AddValue("earthquake-operation", 10);
                AddValue("fire-operation", 11);
                AddValue("out-of-service", 12);
                // The highest number listed is 13, so any larger stored number has no name in this
                // table.
                AddValue("occupant-evacuation", 13);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LiftCarMode(this);
            }
        }
        public enum EnumChoice : uint
        {
            Unknown = 0,
            Normal = 1,
            Vip = 2,
            Homing = 3,
            Parking = 4,
            AttendantControl = 5,
            FirefighterControl = 6,
            EmergencyPower = 7,
            Inspection = 8,
            CabinetRecall = 9,
            EarthquakeOperation = 10,
            FireOperation = 11,
            OutOfService = 12,
            OccupantEvacuation = 13,
        }
        public BACnet_LiftCarMode() : this(AsnType)
        {
        }
        public BACnet_LiftCarMode(object aObject)
            : this()
        {
            // Because the parameterless constructor runs first, the value is stored into an object
            // already bound to AsnType; an EnumChoice such as FireOperation is stored as 11.
            SetValue(aObject);
        }
        protected BACnet_LiftCarMode(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            // A stored 10 becomes EarthquakeOperation, and there is no range check.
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
