/*
 * Holds the floating-limit event parameter as a five-field sequence. The fields are a time delay,
 * a reference to the setpoint property, low and high difference limits, and a deadband; the last
 * three are BACnet_Real. The nested TypeASN1 adds the fields to the shared AsnType in that order.
 * EnumChoice names the positions, and each property, getter and setter goes through GetIndexValue
 * or SetIndexValue, which reach the slot with InternalGetIndexValue. Reordering an AddField call
 * without moving its enum value would make the casts in the getters fail or read the wrong field.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.floating-limit ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterFloatingLimit : Sequence
    {
        /// <summary>
        /// Built once, when the class is first used; every instance created with the public
        /// constructor is bound to this one descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.floating-limit");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Tags run 0 to 4 in call order and are repeated in the BACnetTag attributes, so
                // the tag number and the position are the same for every field here.
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                // This field's element is itself a structured type, a device object property
                // reference, rather than a primitive.
                AddField("SetpointReference", 1, BACnet_DeviceObjectPropertyReference.AsnType, false);
                // LowDiffLimit and HighDiffLimit use BACnet_Real, not BACnet_Double, so a value
                // set through them goes to a Real slot's SetValue.
                AddField("LowDiffLimit", 2, BACnet_Real.AsnType, false);
                AddField("HighDiffLimit", 3, BACnet_Real.AsnType, false);
                AddField("Deadband", 4, BACnet_Real.AsnType, false);
            }

            /// <summary>
            /// Creates the instance through the protected constructor with this descriptor, so a
            /// derived descriptor stays attached to the result.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterFloatingLimit(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            SetpointReference = 1,
            LowDiffLimit = 2,
            HighDiffLimit = 3,
            Deadband = 4
        }

        public BACnet_EventParameterFloatingLimit() : this(AsnType) { }
        /// <summary>
        /// Protected so a derived class can pass its own descriptor.
        /// </summary>
        protected BACnet_EventParameterFloatingLimit(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// These attributes repeat the AddField name, tag and position; RefreshProperties.All tells
        /// a property grid to re-read every property after this one is edited.
        /// </summary>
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
        /// Set hands the whole reference object to the slot's SetValue, so what is accepted depends
        /// on that slot's type.
        /// </summary>
        [BACnetLabel("SetpointReference")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectPropertyReference SetpointReference
        {
            get { return GetBACnetSetpointReference(); }
            set { SetBACnetSetpointReference(value); }
        }

        [BACnetLabel("LowDiffLimit")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real LowDiffLimit
        {
            get { return GetBACnetLowDiffLimit(); }
            set { SetBACnetLowDiffLimit(value); }
        }

        [BACnetLabel("HighDiffLimit")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real HighDiffLimit
        {
            get { return GetBACnetHighDiffLimit(); }
            set { SetBACnetHighDiffLimit(value); }
        }

        [BACnetLabel("Deadband")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real Deadband
        {
            get { return GetBACnetDeadband(); }
            set { SetBACnetDeadband(value); }
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public BACnet_DeviceObjectPropertyReference GetBACnetSetpointReference()
        {
            // The cast gives null for a null slot and throws InvalidCastException if the slot
            // holds another type.
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(EnumChoice.SetpointReference);
        }

        public BACnet_Real GetBACnetLowDiffLimit()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.LowDiffLimit);
        }

        public BACnet_Real GetBACnetHighDiffLimit()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.HighDiffLimit);
        }

        public BACnet_Real GetBACnetDeadband()
        {
            // Deadband, 4, is the fifth and last AddField entry.
            return (BACnet_Real)GetIndexValue(EnumChoice.Deadband);
        }

        /// <summary>
        /// Takes object and does no type check here; the value is passed unchanged to
        /// SetIndexValue.
        /// </summary>
        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetSetpointReference(object aValue)
        {
            SetIndexValue(EnumChoice.SetpointReference, aValue);
        }

        public void SetBACnetLowDiffLimit(object aValue)
        {
            SetIndexValue(EnumChoice.LowDiffLimit, aValue);
        }

        public void SetBACnetHighDiffLimit(object aValue)
        {
            SetIndexValue(EnumChoice.HighDiffLimit, aValue);
        }

        public void SetBACnetDeadband(object aValue)
        {
            SetIndexValue(EnumChoice.Deadband, aValue);
        }

        /// <summary>
        /// Casts the enum to an int position: for example, HighDiffLimit, 3, selects the fourth
        /// field.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
