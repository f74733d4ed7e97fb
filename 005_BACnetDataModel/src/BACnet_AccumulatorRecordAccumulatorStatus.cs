/*
 * Enumerated status of an accumulator record. The nested TypeASN1 registers five labels with the
 * codes 0 to 4, and the static AsnType is the shared instance of it. EnumChoice gives typed access
 * to the same codes through GetEnumValue and SetValue.
 */
using System;

namespace BACnetDataModel
{
    // BACnetAccumulatorRecord.accumulator-status ::= ENUMERATED {
    //     normal (0),
    //     starting (1),
    //     recovered (2),
    //     abnormal (3),
    //     failed (4)
    // }
    public class BACnet_AccumulatorRecordAccumulatorStatus : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers are the wire codes registered with AddValue below.
        /// </summary>
        public enum EnumChoice : uint
        {
            Normal = 0,
            Starting = 1,
            Recovered = 2,
            Abnormal = 3,
            Failed = 4
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccumulatorRecord.accumulator-status");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("normal", 0u);
                AddValue("starting", 1u);
                AddValue("recovered", 2u);
                AddValue("abnormal", 3u);
                AddValue("failed", 4u);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccumulatorRecordAccumulatorStatus(this);
            }
        }

        public BACnet_AccumulatorRecordAccumulatorStatus() : this(AsnType) { }
        /// <summary>
        /// The virtual call reaches the override below, so new
        /// BACnet_AccumulatorRecordAccumulatorStatus(EnumChoice.Recovered) stores 2u.
        /// </summary>
        public BACnet_AccumulatorRecordAccumulatorStatus(object aObject) : this() { SetValue(aObject); }
        protected BACnet_AccumulatorRecordAccumulatorStatus(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public EnumChoice? GetEnumValue()
        {
            uint? vValue = GetUInt32Value();
            // With no stored value the result is null. An unlisted code such as 7 still becomes
            // EnumChoice 7, because the cast does not check members.
            return vValue.HasValue ? (EnumChoice?)vValue.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Also accepts an EnumChoice member, stored as its code.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // Example: Abnormal becomes the boxed uint 3. That passes through this method once
            // more, fails the EnumChoice test and is handled by base.SetValue.
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else base.SetValue(aObject);
        }
    }
}
