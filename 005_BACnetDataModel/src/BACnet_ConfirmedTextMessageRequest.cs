/*
 * Models a confirmed text message request as a SEQUENCE of four fields: source device, optional
 * message class, priority and message text. The nested TypeASN1 registers each field by label,
 * context tag, element type and optional flag, and EnumChoice numbers the fields by registration
 * order. The typed properties and GetBACnet/SetBACnet methods convert their EnumChoice member to
 * an int position and go through the base Sequence lookup, which returns the object held in that
 * slot.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// ConfirmedTextMessage-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_ConfirmedTextMessageRequest : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedTextMessage-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The last argument marks optionality: only messageClass passes true, matching its
                // BACnetOptional attribute and the asterisk in its DisplayName. Registration order
                // here fixes the positions EnumChoice uses.
                AddField("textMessageSourceDevice", 0, BACnet_ObjectIdentifier.AsnType, false);
                AddField("messageClass", 1, BACnet_ConfirmedTextMessageRequestMessageClass.AsnType, true);
                AddField("messagePriority", 2, BACnet_ConfirmedTextMessageRequestMessagePriority.AsnType, false);
                AddField("message", 3, BACnet_CharacterString.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ConfirmedTextMessageRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Positions happen to equal the context tags 0 to 3 here; a field inserted out of tag
            /// order would break that, and the enum must follow the AddField order.
            /// </summary>
            TextMessageSourceDevice = 0,
            MessageClass = 1,
            MessagePriority = 2,
            Message = 3
        }

        public BACnet_ConfirmedTextMessageRequest() : this(AsnType) { }
        protected BACnet_ConfirmedTextMessageRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("textMessageSourceDevice")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier TextMessageSourceDevice
        {
            get { return GetBACnetTextMessageSourceDevice(); }
            set { SetBACnetTextMessageSourceDevice(value); }
        }

        /// <summary>
        /// Optional field; the DisplayName adds an asterisk so a property grid shows it as
        /// optional.
        /// </summary>
        [BACnetLabel("messageClass")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("MessageClass*")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_ConfirmedTextMessageRequestMessageClass")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedTextMessageRequestMessageClass MessageClass
        {
            get { return GetBACnetMessageClass(); }
            set { SetBACnetMessageClass(value); }
        }

        [BACnetLabel("messagePriority")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_ConfirmedTextMessageRequestMessagePriority")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedTextMessageRequestMessagePriority MessagePriority
        {
            get { return GetBACnetMessagePriority(); }
            set { SetBACnetMessagePriority(value); }
        }

        [BACnetLabel("message")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Message
        {
            get { return GetBACnetMessage(); }
            set { SetBACnetMessage(value); }
        }

        /// <summary>
        /// Each reader casts the slot object to the element type registered at that position; the
        /// casts stay valid only while EnumChoice follows the AddField order.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetTextMessageSourceDevice()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.TextMessageSourceDevice);
        }

        public BACnet_ConfirmedTextMessageRequestMessageClass GetBACnetMessageClass()
        {
            return (BACnet_ConfirmedTextMessageRequestMessageClass)GetIndexValue(EnumChoice.MessageClass);
        }

        public BACnet_ConfirmedTextMessageRequestMessagePriority GetBACnetMessagePriority()
        {
            return (BACnet_ConfirmedTextMessageRequestMessagePriority)GetIndexValue(EnumChoice.MessagePriority);
        }

        public BACnet_CharacterString GetBACnetMessage()
        {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.Message);
        }

        /// <summary>
        /// Setters take object, so the property setters pass their typed wrapper, and other callers
        /// may pass any value the slot's SetValue accepts.
        /// </summary>
        public void SetBACnetTextMessageSourceDevice(object aValue)
        {
            SetIndexValue(EnumChoice.TextMessageSourceDevice, aValue);
        }

        public void SetBACnetMessageClass(object aValue)
        {
            SetIndexValue(EnumChoice.MessageClass, aValue);
        }

        public void SetBACnetMessagePriority(object aValue)
        {
            SetIndexValue(EnumChoice.MessagePriority, aValue);
        }

        public void SetBACnetMessage(object aValue)
        {
            SetIndexValue(EnumChoice.Message, aValue);
        }

        /// <summary>
        /// Unlike the Choice classes, a Sequence lookup takes only the position, with no flag.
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
            // The slot object keeps its identity, so a reference obtained earlier from a getter
            // sees the new value.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
