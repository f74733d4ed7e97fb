/*
 * Models the BACnet life-safety state enumeration as a BACnet_Enumerated value. Its type
 * descriptor is built once into the static AsnType and maps each hyphenated text name to its
 * number. Instances made with the public constructors share that descriptor, and the nested
 * TypeASN1 can also create fresh instances through NewObjectASN1. A value can be set from the
 * nested EnumChoice, which SetValue turns into a uint before the base class stores it, and read
 * back as EnumChoice through GetEnumValue.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetLifeSafetyState: ::= ENUMERATED {
    /// quiet (0),
    /// pre-alarm (1),
    /// alarm (2),
    /// fault (3),
    /// fault-pre-alarm (4), -- addendum 2008-h
    /// fault-alarm (5),     -- addendum 2008-h
    /// not-ready (6),       -- addendum 2008-i
    /// active (7),          -- addendum 2008-i
    /// tamper (8),          -- addendum 2008-j
    /// test-alarm (9),      -- addendum 2008-j
    /// test-active (10),    -- addendum 2008-j
    /// test-fault (11),     -- addendum 2008-j
    /// test-fault-alarm (12), -- addendum 2008-j
    /// holdup (13),         -- addendum 2012-av
    /// duress (14),         -- addendum 2012-av
    /// tamper-alarm (15),   -- addendum 2012-av
    /// abnormal (16),       -- addendum 2012-av
    /// emergency-power (17), -- addendum 2012-av
    /// delayed (18),        -- addendum 2012-av
    /// blocked (19),        -- addendum 2012-av
    /// local-alarm (20),    -- addendum 2012-av
    /// general-alarm (21),  -- addendum 2012-av
    /// supervisory (22),    -- addendum 2012-av
    /// test-supervisory (23) -- addendum 2012-av
    /// }
    /// </summary>
    public class BACnet_LifeSafetyState : BACnet_Enumerated
    {
        /// <summary>
        /// Each member's number equals the number registered for the matching text name in the
        /// TypeASN1 constructor, so converting in either direction between this enum and the stored
        /// uint keeps the same meaning.
        /// </summary>
        public enum EnumChoice : uint
        {
            Quiet = 0,
            PreAlarm = 1,
            Alarm = 2,
            Fault = 3,
            FaultPreAlarm = 4,
            FaultAlarm = 5,
            NotReady = 6,
            Active = 7,
            Tamper = 8,
            TestAlarm = 9,
            TestActive = 10,
            TestFault = 11,
            TestFaultAlarm = 12,
            Holdup = 13,
            Duress = 14,
            TamperAlarm = 15,
            Abnormal = 16,
            EmergencyPower = 17,
            Delayed = 18,
            Blocked = 19,
            LocalAlarm = 20,
            GeneralAlarm = 21,
            Supervisory = 22,
            TestSupervisory = 23,
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Registers 24 name/number pairs, 0 through 23, on the descriptor, and each pair
                // must agree with the EnumChoice member it casts.
                AddValue("quiet", (uint)EnumChoice.Quiet);
                AddValue("pre-alarm", (uint)EnumChoice.PreAlarm);
                AddValue("alarm", (uint)EnumChoice.Alarm);
                AddValue("fault", (uint)EnumChoice.Fault);
                AddValue("fault-pre-alarm", (uint)EnumChoice.FaultPreAlarm);
                AddValue("fault-alarm", (uint)EnumChoice.FaultAlarm);
                AddValue("not-ready", (uint)EnumChoice.NotReady);
                AddValue("active", (uint)EnumChoice.Active);
                AddValue("tamper", (uint)EnumChoice.Tamper);
                AddValue("test-alarm", (uint)EnumChoice.TestAlarm);
                AddValue("test-active", (uint)EnumChoice.TestActive);
                AddValue("test-fault", (uint)EnumChoice.TestFault);
                AddValue("test-fault-alarm", (uint)EnumChoice.TestFaultAlarm);
                AddValue("holdup", (uint)EnumChoice.Holdup);
                AddValue("duress", (uint)EnumChoice.Duress);
                AddValue("tamper-alarm", (uint)EnumChoice.TamperAlarm);
                AddValue("abnormal", (uint)EnumChoice.Abnormal);
                AddValue("emergency-power", (uint)EnumChoice.EmergencyPower);
                AddValue("delayed", (uint)EnumChoice.Delayed);
                AddValue("blocked", (uint)EnumChoice.Blocked);
                AddValue("local-alarm", (uint)EnumChoice.LocalAlarm);
                AddValue("general-alarm", (uint)EnumChoice.GeneralAlarm);
                AddValue("supervisory", (uint)EnumChoice.Supervisory);
                AddValue("test-supervisory", (uint)EnumChoice.TestSupervisory);
            }

            /// <summary>
            /// Creates an instance bound to this exact descriptor through the protected
            /// constructor, so code holding only the descriptor can produce a matching value
            /// object.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyState(this);
            }
        }

        /// <summary>
        /// Built once when the class is first used and shared by every instance made with the
        /// public constructors, so the name table is not rebuilt for each object.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLifeSafetyState");

        public BACnet_LifeSafetyState()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the descriptor is attached before
        /// SetValue interprets the argument.
        /// </summary>
        public BACnet_LifeSafetyState(Object aObject)
            : this()
        {
            this.SetValue(aObject);
        }

        protected BACnet_LifeSafetyState(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The cast is not range-checked: a stored number such as 30, which has no name here, comes
        /// back as an EnumChoice value that matches no member.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            return (EnumChoice?)this.GetUInt32Value();
        }

        public override void SetValue(Object aObject)
        {
            // A boxed EnumChoice is unwrapped and sent again as a uint. That call re-enters this
            // override, fails the type test and reaches base.SetValue, so EnumChoice.Duress
            // arrives there as 14. Any other object goes straight to the base, including an
            // EnumChoice from another class.
            if (aObject is EnumChoice)
            {
                EnumChoice lValue = (EnumChoice)aObject;
                this.SetValue((uint)lValue);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
    }
}
