/*
 * Represents a change-of-state notification as a two-slot sequence, NewState then StatusFlags,
 * registered once on a static descriptor and exposed through typed properties. A read passes an
 * EnumChoice value down to InternalGetIndexValue as a position and casts the result. A write hands
 * the value to the existing slot's SetValue, so the enum numbers must match the AddField order.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.change-of-state ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersChangeOfState : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-state");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Position 0 here is what EnumChoice.NewState and BACnetTag(0) refer to;
                // reordering these calls without changing both breaks the casts in the getters.
                AddField("NewState", 0, BACnet_PropertyStates.AsnType, false);
                AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParametersChangeOfState(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            NewState = 0,
            StatusFlags = 1
        }

        public BACnet_NotificationParametersChangeOfState() : this(AsnType) { }
        protected BACnet_NotificationParametersChangeOfState(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("NewState")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_PropertyStates")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PropertyStates NewState
        {
            get { return GetBACnetNewState(); }
            set { SetBACnetNewState(value); }
        }

        [BACnetLabel("StatusFlags")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        /// <summary>
        /// If position 0 held a different type, this cast would throw InvalidCastException rather
        /// than return null.
        /// </summary>
        public BACnet_PropertyStates GetBACnetNewState()
        {
            return (BACnet_PropertyStates)GetIndexValue(EnumChoice.NewState);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        /// <summary>
        /// Takes object, so no compile-time type check applies; the NewState slot's SetValue
        /// receives the value as given.
        /// </summary>
        public void SetBACnetNewState(object aValue)
        {
            SetIndexValue(EnumChoice.NewState, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Converts to int for the base lookup: NewState gives 0 and StatusFlags gives 1.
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
