/*
 * Models the change-of-life-safety notification parameters as a four-field ASN.1 sequence. The
 * fields are the new life-safety state, the new mode, the status flags and the expected operation,
 * under context tags 0 to 3. The nested TypeASN1 records this layout once in the static AsnType.
 * Each property forwards to a GetBACnet/SetBACnet method, which reaches its slot through the
 * enum-indexed GetIndexValue/SetIndexValue and the base InternalGetIndexValue. Tag, enum value,
 * BACnetTag and PropertyOrder must agree field by field.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.change-of-life-safety ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersChangeOfLifeSafety : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-life-safety");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The second argument is the context tag, and it equals the slot index. NewState
                // and NewMode come before the status flags here. In the other notification classes
                // shown, status flags sit at tag 1.
                AddField("NewState", 0, BACnet_LifeSafetyState.AsnType, false);
                AddField("NewMode", 1, BACnet_LifeSafetyMode.AsnType, false);
                AddField("StatusFlags", 2, BACnetStatusFlags.AsnType, false);
                // All four fields are required (false), with OperationExpected last at tag and
                // slot 3.
                AddField("OperationExpected", 3, BACnet_LifeSafetyOperation.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // This returns a new instance bound to the descriptor that calls it, so creating
                // the object from the descriptor yields this typed class.
                return new BACnet_NotificationParametersChangeOfLifeSafety(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            NewState = 0,
            NewMode = 1,
            StatusFlags = 2,
            OperationExpected = 3
        }

        public BACnet_NotificationParametersChangeOfLifeSafety() : this(AsnType) { }
        protected BACnet_NotificationParametersChangeOfLifeSafety(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// BACnetTag(0) repeats the AddField tag. RefreshProperties.All makes a property grid
        /// redraw every property after this one changes.
        /// </summary>
        [BACnetLabel("NewState")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_LifeSafetyState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LifeSafetyState NewState
        {
            get { return GetBACnetNewState(); }
            set { SetBACnetNewState(value); }
        }

        [BACnetLabel("NewMode")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_LifeSafetyMode")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LifeSafetyMode NewMode
        {
            get { return GetBACnetNewMode(); }
            set { SetBACnetNewMode(value); }
        }

        /// <summary>
        /// StatusFlags has tag 2 in this class, not the tag 1 it has in the access-event and
        /// change-of-bitstring parameters. The attribute values must match this class's AddField
        /// call.
        /// </summary>
        [BACnetLabel("StatusFlags")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        [BACnetLabel("OperationExpected")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_LifeSafetyOperation")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LifeSafetyOperation OperationExpected
        {
            get { return GetBACnetOperationExpected(); }
            set { SetBACnetOperationExpected(value); }
        }

        public BACnet_LifeSafetyState GetBACnetNewState()
        {
            // The cast throws InvalidCastException if slot 0 holds something other than a
            // BACnet_LifeSafetyState.
            return (BACnet_LifeSafetyState)GetIndexValue(EnumChoice.NewState);
        }

        public BACnet_LifeSafetyMode GetBACnetNewMode()
        {
            return (BACnet_LifeSafetyMode)GetIndexValue(EnumChoice.NewMode);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // This reads slot 2, the status-flags position in this descriptor.
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        public BACnet_LifeSafetyOperation GetBACnetOperationExpected()
        {
            // This reads slot 3 and casts it to BACnet_LifeSafetyOperation. A wrong type in the
            // slot makes the cast throw.
            return (BACnet_LifeSafetyOperation)GetIndexValue(EnumChoice.OperationExpected);
        }

        public void SetBACnetNewState(object aValue)
        {
            // The setter takes object, so any value reaches the slot's SetValue. The typed
            // property is the only place that narrows it to BACnet_LifeSafetyState.
            SetIndexValue(EnumChoice.NewState, aValue);
        }

        public void SetBACnetNewMode(object aValue)
        {
            SetIndexValue(EnumChoice.NewMode, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
        }

        public void SetBACnetOperationExpected(object aValue)
        {
            SetIndexValue(EnumChoice.OperationExpected, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The int cast relies on each EnumChoice value equalling both the AddField position
            // and the context tag.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // This looks up the slot by position and passes the value to that slot's SetValue.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
