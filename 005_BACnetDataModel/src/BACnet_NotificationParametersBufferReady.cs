/*
 * Models the buffer-ready notification parameters as a three-field ASN.1 sequence. The fields are
 * a device-object-property reference to the buffer, then two 32-bit unsigned notification counters
 * for the previous and current notification. The nested TypeASN1 records the fields with context
 * tags 0 to 2 in a shared static AsnType. The properties forward to GetBACnet/SetBACnet methods,
 * which reach the slots through the enum-indexed GetIndexValue/SetIndexValue and the base
 * InternalGetIndexValue. Tag, enum value and PropertyOrder coincide for each field.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.buffer-ready ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersBufferReady : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.buffer-ready");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Context tag 0 and slot 0 hold the buffer reference. All three fields are
                // required (false).
                AddField("BufferProperty", 0, BACnet_DeviceObjectPropertyReference.AsnType, false);
                // The two counters share the BACnet_Unsigned32 type and are told apart only by
                // position: tag and slot 1 for the previous notification, and 2 for the current
                // one. Swapping these lines would swap their meaning.
                AddField("PreviousNotification", 1, BACnet_Unsigned32.AsnType, false);
                AddField("CurrentNotification", 2, BACnet_Unsigned32.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // This returns a new instance of this class bound to the given descriptor, so
                // generic creation through a TypeASN1 yields the typed class.
                return new BACnet_NotificationParametersBufferReady(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            BufferProperty = 0,
            PreviousNotification = 1,
            CurrentNotification = 2
        }

        public BACnet_NotificationParametersBufferReady() : this(AsnType) { }
        protected BACnet_NotificationParametersBufferReady(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// RefreshProperties.All makes a property grid redraw every property after this one
        /// changes, and PropertyOrder 0 puts it first.
        /// </summary>
        [BACnetLabel("BufferProperty")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectPropertyReference BufferProperty
        {
            get { return GetBACnetBufferProperty(); }
            set { SetBACnetBufferProperty(value); }
        }

        [BACnetLabel("PreviousNotification")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 PreviousNotification
        {
            get { return GetBACnetPreviousNotification(); }
            set { SetBACnetPreviousNotification(value); }
        }

        [BACnetLabel("CurrentNotification")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 CurrentNotification
        {
            get { return GetBACnetCurrentNotification(); }
            set { SetBACnetCurrentNotification(value); }
        }

        public BACnet_DeviceObjectPropertyReference GetBACnetBufferProperty()
        {
            // The cast throws InvalidCastException if slot 0 holds an object that is not a
            // BACnet_DeviceObjectPropertyReference.
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(EnumChoice.BufferProperty);
        }

        public BACnet_Unsigned32 GetBACnetPreviousNotification()
        {
            // This reads slot 1. GetBACnetCurrentNotification reads slot 2 with the same cast, so
            // only the enum value separates the two.
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.PreviousNotification);
        }

        public BACnet_Unsigned32 GetBACnetCurrentNotification()
        {
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.CurrentNotification);
        }

        public void SetBACnetBufferProperty(object aValue)
        {
            // The setter takes object, so a caller may pass any value, and the slot's SetValue
            // decides how it is stored.
            SetIndexValue(EnumChoice.BufferProperty, aValue);
        }

        public void SetBACnetPreviousNotification(object aValue)
        {
            SetIndexValue(EnumChoice.PreviousNotification, aValue);
        }

        public void SetBACnetCurrentNotification(object aValue)
        {
            SetIndexValue(EnumChoice.CurrentNotification, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The int cast relies on each EnumChoice value equalling both its AddField position
            // and its context tag.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
