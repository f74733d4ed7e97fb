/*
 * Holds the out-of-range event parameter as a four-field sequence: a BACnet_Unsigned time delay,
 * then low limit, high limit and deadband as BACnet_Real. The nested TypeASN1 registers these
 * fields in order on the shared AsnType, and NewObjectASN1 builds instances from it. The typed
 * properties and the GetBACnet and SetBACnet methods find each field by EnumChoice position. Reads
 * cast the slot, and writes call the slot's SetValue, so the enum must follow the AddField order.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.out-of-range ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterOutOfRange : Sequence
    {
        /// <summary>
        /// Created once, when the class is first used; the public constructor binds every new
        /// instance to this same descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.out-of-range");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Call order fixes positions 0 to 3, and the second argument is the tag repeated
                // in each property's BACnetTag attribute; the two must move together with
                // EnumChoice.
                AddField("TimeDelay", 0, BACnet_Unsigned.AsnType, false);
                // The limit and deadband fields are BACnet_Real here, so the getters below cast to
                // BACnet_Real.
                AddField("LowLimit", 1, BACnet_Real.AsnType, false);
                AddField("HighLimit", 2, BACnet_Real.AsnType, false);
                AddField("Deadband", 3, BACnet_Real.AsnType, false);
            }

            /// <summary>
            /// Passing this keeps a derived descriptor attached to the object created.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterOutOfRange(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            TimeDelay = 0,
            LowLimit = 1,
            HighLimit = 2,
            Deadband = 3
        }

        public BACnet_EventParameterOutOfRange() : this(AsnType) { }
        protected BACnet_EventParameterOutOfRange(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Label, tag and order repeat the first AddField call; RefreshProperties.All makes a
        /// property grid reload all properties after a change.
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

        [BACnetLabel("LowLimit")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real LowLimit
        {
            get { return GetBACnetLowLimit(); }
            set { SetBACnetLowLimit(value); }
        }

        [BACnetLabel("HighLimit")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real HighLimit
        {
            get { return GetBACnetHighLimit(); }
            set { SetBACnetHighLimit(value); }
        }

        [BACnetLabel("Deadband")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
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

        public BACnet_Real GetBACnetLowLimit()
        {
            // The explicit cast throws InvalidCastException if the slot is not a BACnet_Real, and
            // returns null if the slot is null.
            return (BACnet_Real)GetIndexValue(EnumChoice.LowLimit);
        }

        public BACnet_Real GetBACnetHighLimit()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.HighLimit);
        }

        public BACnet_Real GetBACnetDeadband()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.Deadband);
        }

        /// <summary>
        /// Accepts any object without checking it here; the value is handed to the slot's SetValue
        /// as is.
        /// </summary>
        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(EnumChoice.TimeDelay, aValue);
        }

        public void SetBACnetLowLimit(object aValue)
        {
            SetIndexValue(EnumChoice.LowLimit, aValue);
        }

        public void SetBACnetHighLimit(object aValue)
        {
            SetIndexValue(EnumChoice.HighLimit, aValue);
        }

        public void SetBACnetDeadband(object aValue)
        {
            SetIndexValue(EnumChoice.Deadband, aValue);
        }

        /// <summary>
        /// The enum value is the position: for example, Deadband, 3, reaches the fourth field.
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
