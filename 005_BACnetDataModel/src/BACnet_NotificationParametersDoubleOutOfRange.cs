/*
 * Represents a double-out-of-range notification as a four-slot sequence. It holds three
 * BACnet_Double values (exceeding value, deadband and exceeded limit) plus status flags at
 * position 1. A static descriptor registers the fields once. Each typed property reads its slot by
 * casting what InternalGetIndexValue returns for its enum position, and writes by calling that
 * slot's SetValue. The enum values, AddField positions and BACnetTag numbers must stay equal.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.double-out-of-range ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersDoubleOutOfRange : Sequence
    {
        /// <summary>
        /// Built once, on first use of the class, and shared by every instance the parameterless
        /// constructor creates.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.double-out-of-range");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Three of the four slots are BACnet_Double, so the getter casts cannot catch a
                // misnumbered enum among positions 0, 2 and 3.
                AddField("ExceedingValue", 0, BACnet_Double.AsnType, false);
                AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
                // Example: if EnumChoice gave Deadband 3 and ExceededLimit 2, GetBACnetDeadband
                // would return the limit and GetBACnetExceededLimit the deadband, and both would
                // cast without error.
                AddField("Deadband", 2, BACnet_Double.AsnType, false);
                AddField("ExceededLimit", 3, BACnet_Double.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParametersDoubleOutOfRange(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ExceedingValue = 0,
            StatusFlags = 1,
            Deadband = 2,
            ExceededLimit = 3
        }

        public BACnet_NotificationParametersDoubleOutOfRange() : this(AsnType) { }
        protected BACnet_NotificationParametersDoubleOutOfRange(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// PropertyOrder values 0 to 3 make the grid show the fields in the same order as their
        /// positions.
        /// </summary>
        [BACnetLabel("ExceedingValue")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double ExceedingValue
        {
            get { return GetBACnetExceedingValue(); }
            set { SetBACnetExceedingValue(value); }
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

        [BACnetLabel("Deadband")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double Deadband
        {
            get { return GetBACnetDeadband(); }
            set { SetBACnetDeadband(value); }
        }

        [BACnetLabel("ExceededLimit")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double ExceededLimit
        {
            get { return GetBACnetExceededLimit(); }
            set { SetBACnetExceededLimit(value); }
        }

        /// <summary>
        /// Reads position 0 and casts; a swap with StatusFlags at position 1 would surface here as
        /// InvalidCastException, unlike a swap among the double slots.
        /// </summary>
        public BACnet_Double GetBACnetExceedingValue()
        {
            return (BACnet_Double)GetIndexValue(EnumChoice.ExceedingValue);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        public BACnet_Double GetBACnetDeadband()
        {
            return (BACnet_Double)GetIndexValue(EnumChoice.Deadband);
        }

        public BACnet_Double GetBACnetExceededLimit()
        {
            return (BACnet_Double)GetIndexValue(EnumChoice.ExceededLimit);
        }

        /// <summary>
        /// Takes object; the slot's SetValue decides what it accepts, so no compile-time type check
        /// applies.
        /// </summary>
        public void SetBACnetExceedingValue(object aValue)
        {
            SetIndexValue(EnumChoice.ExceedingValue, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
        }

        public void SetBACnetDeadband(object aValue)
        {
            SetIndexValue(EnumChoice.Deadband, aValue);
        }

        public void SetBACnetExceededLimit(object aValue)
        {
            SetIndexValue(EnumChoice.ExceededLimit, aValue);
        }

        /// <summary>
        /// Maps ExceedingValue, StatusFlags, Deadband and ExceededLimit to positions 0, 1, 2 and 3.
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
