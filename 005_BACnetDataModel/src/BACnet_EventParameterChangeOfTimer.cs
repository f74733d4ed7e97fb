/*
 * Models the change-of-timer event parameter as a three-field Sequence. The fields are an unsigned
 * time delay, a sequence of BACnet_TimerState alarm values and a device object property reference
 * for the update time reference. The nested TypeASN1 registers the fields by EnumChoice number and
 * acts as the factory for instances. Each property forwards to a typed getter or setter, which
 * maps the enum member to an index and reads or writes the field object there.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_EventParameterChangeOfTimer : Sequence
    {
        #region Create
        public static readonly BACnet_EventParameterChangeOfTimer.TypeASN1 AsnType = new BACnet_EventParameterChangeOfTimer.TypeASN1("BACnetEventParameter.change-of-timer");
        public BACnet_EventParameterChangeOfTimer() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfTimer(BACnet_EventParameterChangeOfTimer.TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region PropertyMembers
        /// <summary>
        /// AlarmValues is declared before TimeDelay, but its tag, PropertyOrder and enum value are
        /// all 1. Its field number comes from EnumChoice, not from where the property sits in the
        /// class.
        /// </summary>
        [BACnetLabel("AlarmValues")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_EventParameterChangeOfTimerAlarmValues")]
        public BACnet_EventParameterChangeOfTimerAlarmValues AlarmValues
        {
            get { return GetBACnetAlarmValues(); }
            set { SetBACnetAlarmValues(value); }
        }

        [BACnetLabel("TimeDelay")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }

        [BACnetLabel("UpdateTimeReference")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
        public BACnet_DeviceObjectPropertyReference UpdateTimeReference
        {
            get { return GetBACnetUpdateTimeReference(); }
            set { SetBACnetUpdateTimeReference(value); }
        }
        #endregion

        #region Convenience Functions
        /// <summary>
        /// Returns null, through the as cast, when the field holds another type; the other two
        /// getters follow the same rule.
        /// </summary>
        public BACnet_EventParameterChangeOfTimerAlarmValues GetBACnetAlarmValues() { return GetIndexValue(EnumChoice.AlarmValues) as BACnet_EventParameterChangeOfTimerAlarmValues; }
        public BACnet_Unsigned GetBACnetTimeDelay() { return GetIndexValue(EnumChoice.TimeDelay) as BACnet_Unsigned; }
        public BACnet_DeviceObjectPropertyReference GetBACnetUpdateTimeReference() { return GetIndexValue(EnumChoice.UpdateTimeReference) as BACnet_DeviceObjectPropertyReference; }
        /// <summary>
        /// Converts through UInt32 to int; for example UpdateTimeReference (2) reads field slot 2.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)(UInt32)aIndex); }
        public void SetBACnetAlarmValues(object aValue) { SetIndexValue(EnumChoice.AlarmValues, aValue); }
        public void SetBACnetTimeDelay(object aValue) { SetIndexValue(EnumChoice.TimeDelay, aValue); }
        public void SetBACnetUpdateTimeReference(object aValue) { SetIndexValue(EnumChoice.UpdateTimeReference, aValue); }
        /// <summary>
        /// Writes through SetValue on the existing field object, so the slot must already hold an
        /// object or a NullReferenceException follows.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) { InternalGetIndexValue((int)(UInt32)aIndex).SetValue(aValue); }
        #endregion

        #region Internal Types
        /// <summary>
        /// new hides the inherited EnumChoice. The values 0, 1 and 2 are the field numbers passed
        /// to AddField, so reordering the members changes which field each property reaches.
        /// </summary>
        new public enum EnumChoice : uint
        {
            TimeDelay,
            AlarmValues,
            UpdateTimeReference,
        }

        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // Fields are registered in enum order, and each uses its own class's AsnType
                // static as the element descriptor.
                AddField("TimeDelay", (uint)EnumChoice.TimeDelay, BACnet_Unsigned.AsnType, false);
                AddField("AlarmValues", (uint)EnumChoice.AlarmValues, BACnet_EventParameterChangeOfTimerAlarmValues.AsnType, false);
                AddField("UpdateTimeReference", (uint)EnumChoice.UpdateTimeReference, BACnet_DeviceObjectPropertyReference.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1() { return new BACnet_EventParameterChangeOfTimer(this); }
        }
        #endregion
    }
}
