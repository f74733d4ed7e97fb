/*
 * Models the change-of-status-flags event parameter as a two-field Sequence: an unsigned time
 * delay at position 0 and a BACnetStatusFlags value of selected flags at position 1. The nested
 * TypeASN1 registers the fields in the shared AsnType, and NewObjectASN1 and the constructors
 * build instances from it. Properties forward to typed Get/Set methods, which reach the base slots
 * by EnumChoice position.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.change-of-status-flags ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterChangeOfStatusFlags : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.change-of-status-flags");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                // EnumChoice.SelectedFlags must stay equal to this position, 1, or
                // GetBACnetSelectedFlags reads the wrong slot.
                AddField("SelectedFlags", 1, BACnetStatusFlags.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterChangeOfStatusFlags(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            SelectedFlags = 1
        }

        public BACnet_EventParameterChangeOfStatusFlags() : this(AsnType) { }
        protected BACnet_EventParameterChangeOfStatusFlags(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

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
        /// Tag 1 and PropertyOrder 1 match the registration. RefreshProperties.All makes a property
        /// grid refresh all properties after an edit.
        /// </summary>
        [BACnetLabel("SelectedFlags")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags SelectedFlags
        {
            get { return GetBACnetSelectedFlags(); }
            set { SetBACnetSelectedFlags(value); }
        }

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeDelay);
        }

        public BACnetStatusFlags GetBACnetSelectedFlags()
        {
            // The cast throws InvalidCastException if slot 1 holds something other than
            // BACnetStatusFlags.
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.SelectedFlags);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetSelectedFlags(object aValue)
        {
            SetIndexValue(EnumChoice.SelectedFlags, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The enum-to-int conversion gives slot 0 for TimeDelay and slot 1 for SelectedFlags.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // SetValue updates the slot object in place, so a BACnetStatusFlags obtained from the
            // getter earlier reflects later sets.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
