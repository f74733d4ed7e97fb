/*
 * Models the access-event notification parameters as a six-field ASN.1 sequence. The fields are an
 * access event, status flags, an unsigned event tag, a timestamp, a credential reference and an
 * optional authentication factor. The nested TypeASN1 records each field once in the static
 * AsnType, with a context tag from 0 to 5. Each typed property forwards to a GetBACnet/SetBACnet
 * pair, which goes through the enum-indexed GetIndexValue/SetIndexValue to the base
 * InternalGetIndexValue. The AddField tags, enum values, BACnetTag attributes and PropertyOrder
 * values must therefore agree position by position.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNotificationParameters.access-event ::= SEQUENCE
    /// </summary>
    public class BACnet_NotificationParametersAccessEvent : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.access-event");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The second argument is the context tag. Unlike the network-layer message
                // classes, which pass null, these fields carry explicit tags 0 through 5, and each
                // equals its slot index.
                AddField("AccessEvent", 0, BACnet_AccessEvent.AsnType, false);
                AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
                AddField("AccessEventTag", 2, BACnet_Unsigned.AsnType, false);
                AddField("AccessEventTime", 3, BACnet_TimeStamp.AsnType, false);
                AddField("AccessCredential", 4, BACnet_DeviceObjectReference.AsnType, false);
                // Only this last field is flagged optional (true); the first five are required.
                AddField("AuthenticationFactor", 5, BACnet_AuthenticationFactor.AsnType, true);
            }

            /// <summary>
            /// This returns a new instance of this class bound to the calling descriptor, so code
            /// that holds only the TypeASN1 still gets typed accessors.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParametersAccessEvent(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            AccessEvent = 0,
            StatusFlags = 1,
            AccessEventTag = 2,
            AccessEventTime = 3,
            AccessCredential = 4,
            AuthenticationFactor = 5
        }

        public BACnet_NotificationParametersAccessEvent() : this(AsnType) { }
        protected BACnet_NotificationParametersAccessEvent(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// BACnetTag repeats the AddField tag, and PropertyOrder fixes the field's place in a
        /// property grid. RefreshProperties.All makes the grid redraw every property after this one
        /// changes.
        /// </summary>
        [BACnetLabel("AccessEvent")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_AccessEvent")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AccessEvent AccessEvent
        {
            get { return GetBACnetAccessEvent(); }
            set { SetBACnetAccessEvent(value); }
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

        [BACnetLabel("AccessEventTag")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned AccessEventTag
        {
            get { return GetBACnetAccessEventTag(); }
            set { SetBACnetAccessEventTag(value); }
        }

        [BACnetLabel("AccessEventTime")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_TimeStamp")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp AccessEventTime
        {
            get { return GetBACnetAccessEventTime(); }
            set { SetBACnetAccessEventTime(value); }
        }

        [BACnetLabel("AccessCredential")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_DeviceObjectReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectReference AccessCredential
        {
            get { return GetBACnetAccessCredential(); }
            set { SetBACnetAccessCredential(value); }
        }

        /// <summary>
        /// The optional field also carries BACnetOptional(true) and an asterisk in DisplayName,
        /// matching the true flag given to AddField.
        /// </summary>
        [BACnetLabel("AuthenticationFactor")]
        [BACnetTag(5)]
        [BACnetOptional(true)]
        [DisplayName("AuthenticationFactor*")]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_AuthenticationFactor")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AuthenticationFactor AuthenticationFactor
        {
            get { return GetBACnetAuthenticationFactor(); }
            set { SetBACnetAuthenticationFactor(value); }
        }

        public BACnet_AccessEvent GetBACnetAccessEvent()
        {
            // The cast throws InvalidCastException when slot 0 holds a different ASN.1 type. The
            // other getters below behave the same for their own slots.
            return (BACnet_AccessEvent)GetIndexValue(EnumChoice.AccessEvent);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
        }

        public BACnet_Unsigned GetBACnetAccessEventTag()
        {
            // Slot 2 is declared as plain BACnet_Unsigned rather than a fixed-width unsigned, so
            // the event tag has no width limit in this descriptor.
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.AccessEventTag);
        }

        public BACnet_TimeStamp GetBACnetAccessEventTime()
        {
            return (BACnet_TimeStamp)GetIndexValue(EnumChoice.AccessEventTime);
        }

        public BACnet_DeviceObjectReference GetBACnetAccessCredential()
        {
            return (BACnet_DeviceObjectReference)GetIndexValue(EnumChoice.AccessCredential);
        }

        public BACnet_AuthenticationFactor GetBACnetAuthenticationFactor()
        {
            // This reads slot 5, the only optional field.
            return (BACnet_AuthenticationFactor)GetIndexValue(EnumChoice.AuthenticationFactor);
        }

        public void SetBACnetAccessEvent(object aValue)
        {
            // Each setter takes object, so a caller can pass a value that is not the field's own
            // class. Conversion or rejection is left to the slot's SetValue.
            SetIndexValue(EnumChoice.AccessEvent, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.StatusFlags, aValue);
        }

        public void SetBACnetAccessEventTag(object aValue)
        {
            SetIndexValue(EnumChoice.AccessEventTag, aValue);
        }

        public void SetBACnetAccessEventTime(object aValue)
        {
            SetIndexValue(EnumChoice.AccessEventTime, aValue);
        }

        public void SetBACnetAccessCredential(object aValue)
        {
            SetIndexValue(EnumChoice.AccessCredential, aValue);
        }

        public void SetBACnetAuthenticationFactor(object aValue)
        {
            // This writes into slot 5 the same way as the required fields. Nothing here clears or
            // omits the optional factor.
            SetIndexValue(EnumChoice.AuthenticationFactor, aValue);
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
            // The int cast relies on each EnumChoice value equalling its field's position. In this
            // class that value is also the context tag.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
