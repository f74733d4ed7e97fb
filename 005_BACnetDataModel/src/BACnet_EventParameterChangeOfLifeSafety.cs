/*
 * Models the change-of-life-safety event parameter as a four-field Sequence at positions 0 to 3:
 * an unsigned time delay, two separate lists of life-safety states, and a device object property
 * reference for the mode. The nested TypeASN1 registers the fields in the shared AsnType, and
 * NewObjectASN1 and the constructors create instances from it. Properties forward to typed Get/Set
 * methods, which reach the base slots by EnumChoice position through GetIndexValue and
 * SetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-life-safety ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterChangeOfLifeSafety : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-life-safety");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                // Positions 1 and 2 both hold lists of BACnet_LifeSafetyState but use two
                // different list classes. Swapping their AsnType arguments would still compile,
                // yet the casts in GetBACnetListOfLifeSafetyAlarmValues and
                // GetBACnetListOfAlarmValues would no longer match the registered types.
                AddField("ListOfLifeSafetyAlarmValues", 1, BACnet_EventParameterChangeOfLifeSafetyListOfLifeSafetyAlarmValues.AsnType, false);
                AddField("ListOfAlarmValues", 2, BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues.AsnType, false);
                // EnumChoice.ModePropertyReference is 3 to match this call. A field added here
                // needs a matching EnumChoice member, property and Get/Set pair.
                AddField("ModePropertyReference", 3, BACnet_DeviceObjectPropertyReference.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfLifeSafety(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            ListOfLifeSafetyAlarmValues = 1,
            ListOfAlarmValues = 2,
            ModePropertyReference = 3
        }

        public BACnet_EventParameterChangeOfLifeSafety() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfLifeSafety(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("TimeDelay")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }

        /// <summary>
        /// Tag 1 and order 1 match the registration. RefreshProperties.All asks a property grid to
        /// refresh all properties after an edit.
        /// </summary>
        [BACnetLabel("ListOfLifeSafetyAlarmValues")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_EventParameterChangeOfLifeSafetyListOfLifeSafetyAlarmValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventParameterChangeOfLifeSafetyListOfLifeSafetyAlarmValues ListOfLifeSafetyAlarmValues
        {
            get { return GetBACnetListOfLifeSafetyAlarmValues(); }
            set { SetBACnetListOfLifeSafetyAlarmValues(value); }
        }

        [BACnetLabel("ListOfAlarmValues")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues ListOfAlarmValues
        {
            get { return GetBACnetListOfAlarmValues(); }
            set { SetBACnetListOfAlarmValues(value); }
        }

        [BACnetLabel("ModePropertyReference")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectPropertyReference ModePropertyReference
        {
            get { return GetBACnetModePropertyReference(); }
            // The setter goes through SetValue on the existing reference object, so it does not
            // replace the instance the getter returns.
            set { SetBACnetModePropertyReference(value); }
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public BACnet_EventParameterChangeOfLifeSafetyListOfLifeSafetyAlarmValues GetBACnetListOfLifeSafetyAlarmValues()
        {
            // Casts to the class registered at position 1, so an object of another type throws
            // InvalidCastException.
            return (BACnet_EventParameterChangeOfLifeSafetyListOfLifeSafetyAlarmValues)GetIndexValue(EnumChoice.ListOfLifeSafetyAlarmValues);
        }

        public BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues GetBACnetListOfAlarmValues()
        {
            return (BACnet_EventParameterChangeOfLifeSafetyListOfAlarmValues)GetIndexValue(EnumChoice.ListOfAlarmValues);
        }

        public BACnet_DeviceObjectPropertyReference GetBACnetModePropertyReference()
        {
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(EnumChoice.ModePropertyReference);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetListOfLifeSafetyAlarmValues(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfLifeSafetyAlarmValues, aValue);
        }

        public void SetBACnetListOfAlarmValues(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfAlarmValues, aValue);
        }

        public void SetBACnetModePropertyReference(object aValue)
        {
            SetIndexValue(EnumChoice.ModePropertyReference, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Converts the enum to int for the base lookup; for example, ListOfAlarmValues becomes
            // slot 2.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The existing slot object is written in place, so references already taken from the
            // getters observe the new value.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
