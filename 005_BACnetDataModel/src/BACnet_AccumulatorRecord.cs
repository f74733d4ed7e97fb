/*
 * Four-field record for an accumulator: a timestamp, the present value, the accumulated value and
 * a status. The nested TypeASN1 declares the fields in order, and EnumChoice names their
 * positions. Each property and each typed getter or setter goes through GetIndexValue or
 * SetIndexValue, which turn that position into the int slot index.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAccumulatorRecord ::= SEQUENCE
    /// </summary>
    public class BACnet_AccumulatorRecord : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccumulatorRecord");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The second argument equals the field's position and the property's BACnetTag
                // number. Reordering these calls means renumbering EnumChoice and the tags
                // together. All four calls pass false as the last argument.
                AddField("timestamp", 0, BACnet_DateTime.AsnType, false);
                AddField("present-value", 1, BACnet_Unsigned.AsnType, false);
                AddField("accumulated-value", 2, BACnet_Unsigned.AsnType, false);
                AddField("accumulator-status", 3, BACnet_AccumulatorRecordAccumulatorStatus.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccumulatorRecord(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            Timestamp = 0,
            PresentValue = 1,
            AccumulatedValue = 2,
            AccumulatorStatus = 3
        }

        public BACnet_AccumulatorRecord() : this(AsnType) { }
        protected BACnet_AccumulatorRecord(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// RefreshProperties.All asks a property grid to refresh every property after this one
        /// changes. The same attribute set repeats on each property, with its own label, tag and
        /// order.
        /// </summary>
        [BACnetLabel("timestamp")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime Timestamp
        {
            get { return GetBACnetTimestamp(); }
            // The setter does not put the assigned object into the slot. It hands that object to
            // the slot's own SetValue.
            set { SetBACnetTimestamp(value); }
        }

        [BACnetLabel("present-value")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PresentValue
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }

        [BACnetLabel("accumulated-value")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned AccumulatedValue
        {
            get { return GetBACnetAccumulatedValue(); }
            set { SetBACnetAccumulatedValue(value); }
        }

        [BACnetLabel("accumulator-status")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_AccumulatorRecordAccumulatorStatus")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccumulatorRecordAccumulatorStatus AccumulatorStatus
        {
            get { return GetBACnetAccumulatorStatus(); }
            set { SetBACnetAccumulatorStatus(value); }
        }

        public BACnet_DateTime GetBACnetTimestamp()
        {
            // Example: Timestamp is 0, so this reads slot 0, the "timestamp" field. The cast
            // throws InvalidCastException if that slot holds another type.
            return (BACnet_DateTime)GetIndexValue(EnumChoice.Timestamp);
        }

        public BACnet_Unsigned GetBACnetPresentValue()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.PresentValue);
        }

        public BACnet_Unsigned GetBACnetAccumulatedValue()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.AccumulatedValue);
        }

        public BACnet_AccumulatorRecordAccumulatorStatus GetBACnetAccumulatorStatus()
        {
            return (BACnet_AccumulatorRecordAccumulatorStatus)GetIndexValue(EnumChoice.AccumulatorStatus);
        }

        public void SetBACnetTimestamp(object aValue)
        {
            SetIndexValue(EnumChoice.Timestamp, aValue);
        }

        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(EnumChoice.PresentValue, aValue);
        }

        public void SetBACnetAccumulatedValue(object aValue)
        {
            SetIndexValue(EnumChoice.AccumulatedValue, aValue);
        }

        public void SetBACnetAccumulatorStatus(object aValue)
        {
            // Example: passing BACnet_AccumulatorRecordAccumulatorStatus.EnumChoice.Failed reaches
            // slot 3. The getter's cast requires that slot to be a
            // BACnet_AccumulatorRecordAccumulatorStatus, and that class's SetValue override stores
            // 4u.
            SetIndexValue(EnumChoice.AccumulatorStatus, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The enum's uint value is cast to int. Every member here is 0 to 3, so the cast
            // cannot overflow.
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
