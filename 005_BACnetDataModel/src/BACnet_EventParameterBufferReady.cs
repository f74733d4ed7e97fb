/*
 * Holds the buffer-ready event parameters, a notification threshold and a previous notification
 * count, as a two-field sequence. The static AsnType registers both as required fields under tags
 * 0 and 1. The properties and GetBACnet/SetBACnet methods read and write them by EnumChoice
 * position through GetIndexValue and SetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetEventParameter.buffer-ready ::= SEQUENCE
    /// </summary>
    public class BACnet_EventParameterBufferReady : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventParameter.buffer-ready");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The two fields use different unsigned descriptors, BACnet_Unsigned for the
                // threshold and BACnet_Unsigned32 for the count, and each getter casts to the
                // matching class.
                AddField("NotificationThreshold", 0, BACnet_Unsigned.AsnType, false);
                AddField("PreviousNotificationCount", 1, BACnet_Unsigned32.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EventParameterBufferReady(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            NotificationThreshold = 0,
            PreviousNotificationCount = 1
        }

        /// <summary>
        /// Constructs with the shared descriptor; NewObjectASN1 uses the protected constructor
        /// instead, so a derived descriptor can be passed.
        /// </summary>
        public BACnet_EventParameterBufferReady() : this(AsnType) { }
        protected BACnet_EventParameterBufferReady(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("NotificationThreshold")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationThreshold
        {
            get { return GetBACnetNotificationThreshold(); }
            set { SetBACnetNotificationThreshold(value); }
        }

        [BACnetLabel("PreviousNotificationCount")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 PreviousNotificationCount
        {
            get { return GetBACnetPreviousNotificationCount(); }
            set { SetBACnetPreviousNotificationCount(value); }
        }

        public BACnet_Unsigned GetBACnetNotificationThreshold()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.NotificationThreshold);
        }

        public BACnet_Unsigned32 GetBACnetPreviousNotificationCount()
        {
            // Position 1 must hold a BACnet_Unsigned32; a different slot type makes this cast
            // throw InvalidCastException.
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.PreviousNotificationCount);
        }

        public void SetBACnetNotificationThreshold(object aValue)
        {
            SetIndexValue(EnumChoice.NotificationThreshold, aValue);
        }

        public void SetBACnetPreviousNotificationCount(object aValue)
        {
            // Accepts any object and leaves conversion and range handling to the slot's SetValue;
            // nothing is checked here.
            SetIndexValue(EnumChoice.PreviousNotificationCount, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // EnumChoice.NotificationThreshold reaches InternalGetIndexValue as 0, and
            // PreviousNotificationCount as 1.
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
