/*
 * Models a BACnet security wrapper as an ASN.1 sequence of eighteen fields, each exposed as a
 * typed property for a property grid. One static TypeASN1 descriptor registers the fields in
 * order, and its factory builds wrapper instances bound to that descriptor. Every property
 * delegates to a GetBACnetX/SetBACnetX pair. Each pair goes through GetIndexValue or SetIndexValue
 * with an EnumChoice value whose number equals the field's registration position. The class also
 * holds an opaque tag object and a security-response event, which callers raise through
 * ToExecuteSecurityResponse.
 */
using System;
using System.Linq;
using System.ComponentModel; // Description

namespace BACnetDataModel
{
    public class BACnet_SecurityWrapper: Sequence
    {
        /// <summary>
        /// Shared descriptor used by the parameterless constructor, so every wrapper created that
        /// way has the same field layout; it is built once, when the class is first initialised.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper");
        /// <summary>
        /// Nested descriptor type: its constructor fixes the field list, and NewObjectASN1 produces
        /// wrappers that point back at the descriptor instance that made them.
        /// </summary>
        public class TypeASN1: Sequence.TypeASN1
        {
            public TypeASN1(string aClassName): base(aClassName)
            {
                // Fields are registered in wire order, and each call's position equals the
                // matching EnumChoice value and PropertyOrder: message-type is 0 and errors is 17.
                // Each name string is the same text used in the property's BACnetLabel, so keep
                // the two identical when renaming.
                AddField("message-type", null, BACnet_Unsigned8.AsnType, false);
                AddField("security-policy", null, BACnet_SecurityLevel.AsnType, false);
                AddField("do-not-unwrap", null, BACnet_Boolean.AsnType, false);
                AddField("do-not-decrypt", null, BACnet_Boolean.AsnType, false);
                AddField("non-trusted-source", null, BACnet_Boolean.AsnType, false);
                AddField("secured-by-router", null, BACnet_Boolean.AsnType, false);
                AddField("key-revision", null, BACnet_Unsigned8.AsnType, false);
                AddField("key-identifier", null, BACnet_KeyIdentifier.AsnType, false);
                AddField("message-id", null, BACnet_Unsigned32.AsnType, false);
                AddField("timestamp", null, BACnet_Unsigned32.AsnType, false);
                AddField("local-address", null, BACnet_Address.AsnType, false);
                AddField("local-device-instance", null, BACnet_SecurityWrapperLocalDeviceInstance.AsnType, false);
                AddField("peer-address", null, BACnet_Address.AsnType, false);
                AddField("peer-device-instance", null, BACnet_SecurityWrapperPeerDeviceInstance.AsnType, false);
                // Only this field and authentication are registered with true as the last
                // argument.
                AddField("authentication-mechanism", null, BACnet_Unsigned8.AsnType, true);
                AddField("authentication", null, BACnet_SecurityWrapperAuthentication.AsnType, true);
                AddField("service-data", null, BACnet_SecurityWrapperServiceData.AsnType, false);
                AddField("errors", null, BACnet_SecurityWrapperErrors.AsnType, false);
            }
            /// <summary>
            /// Passing this ties the new object to this exact descriptor, so a derived descriptor
            /// that does not override the method still yields BACnet_SecurityWrapper instances that
            /// carry the derived descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SecurityWrapper(this);
            }
        }

        // Events

        public event ExecuteSecurityResponse OnExecuteSecurityResponse
        {
            // Explicit accessors keep the handlers in the private events field, which lets
            // ToExecuteSecurityResponse invoke the combined delegate directly.
            add { events += value; }
            remove { events -= value; }
        }

        /// <summary>
        /// Multicast delegate of all attached handlers; it is null while none are attached, and
        /// removing the last one returns it to null.
        /// </summary>
        private ExecuteSecurityResponse events;

        /// <summary>
        /// Opaque per-instance slot for caller data; nothing in this class reads it apart from
        /// GetTag.
        /// </summary>
        private object tag;
        public object GetTag() { return tag;}
        public void SetTag(object value) { tag = value;}

        /// <summary>
        /// Raises the response event with all three arguments passed through unchanged; the
        /// outgoing and incoming wrappers given need not be this instance.
        /// </summary>
        public void ToExecuteSecurityResponse(BACnet_SecurityWrapper aSecureOutgoingNpdu, BACnet_SecurityWrapper aSecureIncomingNpdu, BACnet_SecurityWrapperServiceDataSecurityResponse aResponseCode)
        {
            // With no subscribers the delegate is null, so the call is skipped and the method has
            // no effect.
            if(events != null)
            {
                events(aSecureOutgoingNpdu, aSecureIncomingNpdu, aResponseCode);
            }
        }

        /// <summary>
        /// Binds the instance to the shared AsnType, so its eighteen field slots come from that
        /// descriptor.
        /// </summary>
        public BACnet_SecurityWrapper()
            : this(AsnType)
        {

        }
        /// <summary>
        /// Lets NewObjectASN1, or a subclass, supply its own TypeASN1; the descriptor is handed
        /// straight to the Sequence base constructor.
        /// </summary>
        protected BACnet_SecurityWrapper(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        //
        // Indexed properties
        //

        [Category("BACnet")]
        [Description("BACnet Type = UNSIGNED8")]
        [PropertyOrder(0)]
        [BACnetLabel("message-type")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 MessageType
        {
            // PropertyOrder values 0 to 17 sort the grid rows in field order.
            // RefreshProperties.All makes the grid re-query every row after an edit, not just this
            // one.
            get { return GetBACnetMessageType(); }
            // The typed value is handed on as object. SetIndexValue then passes it to SetValue on
            // the existing field object instead of storing this reference.
            set { SetBACnetMessageType(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BACnet_ObjectType")]
        [PropertyOrder(1)]
        [BACnetLabel("security-policy")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SecurityLevel SecurityPolicy
        {
            // The getter's cast expects the security-policy slot to hold a BACnet_SecurityLevel,
            // the element type registered for it in the descriptor.
            get { return GetBACnetSecurityPolicy(); }
            set { SetBACnetSecurityPolicy(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BOOLEAN")]
        [PropertyOrder(2)]
        [BACnetLabel("do-not-unwrap")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean DoNotUnwrap
        {
            // The four Boolean flags at orders 2 to 5 each use a distinct EnumChoice index, so
            // setting one goes to its own child object only.
            get { return GetBACnetDoNotUnwrap(); }
            set { SetBACnetDoNotUnwrap(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BOOLEAN")]
        [PropertyOrder(3)]
        [BACnetLabel("do-not-decrypt")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean DoNotDecrypt
        {
            get { return GetBACnetDoNotDecrypt(); }
            set { SetBACnetDoNotDecrypt(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BOOLEAN")]
        [PropertyOrder(4)]
        [BACnetLabel("non-trusted-source")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean NonTrustedSource
        {
            get { return GetBACnetNonTrustedSource(); }
            set { SetBACnetNonTrustedSource(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BOOLEAN")]
        [PropertyOrder(5)]
        [BACnetLabel("secured-by-router")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean SecuredByRouter
        {
            get { return GetBACnetSecuredByRouter(); }
            set { SetBACnetSecuredByRouter(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = UNSIGNED8")]
        [PropertyOrder(6)]
        [BACnetLabel("key-revision")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 KeyRevision
        {
            // Key revision and key identifier are separate slots, 6 and 7, with different element
            // types, though both describe the key in use.
            get { return GetBACnetKeyRevision(); }
            set { SetBACnetKeyRevision(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BACnet_KeyIdentifier")]
        [PropertyOrder(7)]
        [BACnetLabel("key-identifier")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_KeyIdentifier KeyIdentifier
        {
            get { return GetBACnetKeyIdentifier(); }
            set { SetBACnetKeyIdentifier(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = UNSIGNED32")]
        [PropertyOrder(8)]
        [BACnetLabel("message-id")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 MessageId
        {
            get { return GetBACnetMessageId(); }
            set { SetBACnetMessageId(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = UNSIGNED32")]
        [PropertyOrder(9)]
        [BACnetLabel("timestamp")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 Timestamp
        {
            // Timestamp shares the Unsigned32 element type with MessageId; only the index, 9 here
            // versus 8, tells them apart.
            get { return GetBACnetTimestamp(); }
            set { SetBACnetTimestamp(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BACnet_Address")]
        [PropertyOrder(10)]
        [BACnetLabel("local-address")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Address LocalAddress
        {
            get { return GetBACnetLocalAddress(); }
            set { SetBACnetLocalAddress(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BACNET_SECURITY_WRAPPER_LOCAL_DEVICE_INSTANCE")]
        [PropertyOrder(11)]
        [BACnetLabel("local-device-instance")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SecurityWrapperLocalDeviceInstance LocalDeviceInstance
        {
            get { return GetBACnetLocalDeviceInstance(); }
            set { SetBACnetLocalDeviceInstance(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BACnet_Address")]
        [PropertyOrder(12)]
        [BACnetLabel("peer-address")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Address PeerAddress
        {
            // Same element type as LocalAddress; the two are told apart only by index, 12 here
            // versus 10.
            get { return GetBACnetPeerAddress(); }
            set { SetBACnetPeerAddress(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BACNET_SECURITY_WRAPPER_PEER_DEVICE_INSTANCE")]
        [PropertyOrder(13)]
        [BACnetLabel("peer-device-instance")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SecurityWrapperPeerDeviceInstance PeerDeviceInstance
        {
            get { return GetBACnetPeerDeviceInstance(); }
            // Like LocalDeviceInstance, this has its own wrapper type rather than a plain unsigned
            // or object identifier.
            set { SetBACnetPeerDeviceInstance(value); }
        }

        /// <summary>
        /// The asterisk in the grid label and BACnetOptional(true) mark this as one of the two
        /// fields registered with true in the descriptor; the other is Authentication.
        /// </summary>
        [Category("BACnet")]
        [DisplayName("AuthenticationMechanism*")]
        [Description("BACnet Type = UNSIGNED8")]
        [PropertyOrder(14)]
        [BACnetLabel("authentication-mechanism")]
        [BACnetOptional(true)]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 AuthenticationMechanism
        {
            get { return GetBACnetAuthenticationMechanism(); }
            set { SetBACnetAuthenticationMechanism(value); }
        }

        [Category("BACnet")]
        [DisplayName("Authentication*")]
        [Description("BACnet Type = BACNET_SECURITY_WRAPPER_AUTHENTICATION")]
        [PropertyOrder(15)]
        [BACnetLabel("authentication")]
        [BACnetOptional(true)]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SecurityWrapperAuthentication Authentication
        {
            // Optional like AuthenticationMechanism at index 14; the two are adjacent in the field
            // list.
            get { return GetBACnetAuthentication(); }
            set { SetBACnetAuthentication(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BACNET_SECURITY_WRAPPER_SERVICE_DATA")]
        [PropertyOrder(16)]
        [BACnetLabel("service-data")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SecurityWrapperServiceData ServiceData
        {
            get { return GetBACnetServiceData(); }
            set { SetBACnetServiceData(value); }
        }

        [Category("BACnet")]
        [Description("BACnet Type = BACNET_SECURITY_WRAPPER_ERRORS")]
        [PropertyOrder(17)]
        [BACnetLabel("errors")]
        [DefaultValue("Undefined")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SecurityWrapperErrors Errors
        {
            get { return GetBACnetErrors(); }
            set { SetBACnetErrors(value); }
        }

        //
        // Indexed values
        //

        public enum EnumChoice : uint
        {
            /// <summary>
            /// Values are positions in the descriptor's field list and serve as the index for
            /// InternalGetIndexValue. For example, Timestamp = 9 selects the tenth AddField entry,
            /// "timestamp". Adding a field means adding a value at the same position.
            /// </summary>
            MessageType = 0,
            SecurityPolicy = 1,
            DoNotUnwrap = 2,
            DoNotDecrypt = 3,
            NonTrustedSource = 4,
            SecuredByRouter = 5,
            KeyRevision = 6,
            KeyIdentifier = 7,
            MessageId = 8,
            Timestamp = 9,
            LocalAddress = 10,
            LocalDeviceInstance = 11,
            PeerAddress = 12,
            PeerDeviceInstance = 13,
            AuthenticationMechanism = 14,
            Authentication = 15,
            ServiceData = 16,
            Errors = 17,
        }

        /// <summary>
        /// Converts the enum to int? for the Sequence lookup; no range check is done here, so any
        /// value cast to EnumChoice is passed on as it is.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int?)aIndex);
        }
        /// <summary>
        /// Fetches the existing child and updates it through its own SetValue rather than replacing
        /// the reference the sequence holds; conversion of aValue is left to that child type.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int?)aIndex).SetValue(aValue);
        }

        /// <summary>
        /// Each typed getter casts the generic child object: a null child gives null, and a child
        /// of another type throws InvalidCastException.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetMessageType()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.MessageType);
        }
        /// <summary>
        /// Each setter takes object and leaves all type handling to the child's SetValue.
        /// </summary>
        public void SetBACnetMessageType(object aValue)
        {
            SetIndexValue(EnumChoice.MessageType, aValue);
        }
        public BACnet_SecurityLevel GetBACnetSecurityPolicy()
        {
            return (BACnet_SecurityLevel)GetIndexValue(EnumChoice.SecurityPolicy);
        }
        public void SetBACnetSecurityPolicy(object aValue)
        {
            SetIndexValue(EnumChoice.SecurityPolicy, aValue);
        }
        public BACnet_Boolean GetBACnetDoNotUnwrap()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.DoNotUnwrap);
        }
        public void SetBACnetDoNotUnwrap(object aValue)
        {
            SetIndexValue(EnumChoice.DoNotUnwrap, aValue);
        }
        public BACnet_Boolean GetBACnetDoNotDecrypt()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.DoNotDecrypt);
        }
        public void SetBACnetDoNotDecrypt(object aValue)
        {
            SetIndexValue(EnumChoice.DoNotDecrypt, aValue);
        }
        public BACnet_Boolean GetBACnetNonTrustedSource()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.NonTrustedSource);
        }
        public void SetBACnetNonTrustedSource(object aValue)
        {
            SetIndexValue(EnumChoice.NonTrustedSource, aValue);
        }
        public BACnet_Boolean GetBACnetSecuredByRouter()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.SecuredByRouter);
        }
        public void SetBACnetSecuredByRouter(object aValue)
        {
            SetIndexValue(EnumChoice.SecuredByRouter, aValue);
        }
        public BACnet_Unsigned8 GetBACnetKeyRevision()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.KeyRevision);
        }
        public void SetBACnetKeyRevision(object aValue)
        {
            SetIndexValue(EnumChoice.KeyRevision, aValue);
        }
        public BACnet_KeyIdentifier GetBACnetKeyIdentifier()
        {
            return (BACnet_KeyIdentifier)GetIndexValue(EnumChoice.KeyIdentifier);
        }
        public void SetBACnetKeyIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.KeyIdentifier, aValue);
        }
        public BACnet_Unsigned32 GetBACnetMessageId()
        {
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.MessageId);
        }
        public void SetBACnetMessageId(object aValue)
        {
            SetIndexValue(EnumChoice.MessageId, aValue);
        }
        public BACnet_Unsigned32 GetBACnetTimestamp()
        {
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.Timestamp);
        }
        public void SetBACnetTimestamp(object aValue)
        {
            SetIndexValue(EnumChoice.Timestamp, aValue);
        }
        public BACnet_Address GetBACnetLocalAddress()
        {
            return (BACnet_Address)GetIndexValue(EnumChoice.LocalAddress);
        }
        public void SetBACnetLocalAddress(object aValue)
        {
            SetIndexValue(EnumChoice.LocalAddress, aValue);
        }
        /// <summary>
        /// Index 11; the cast expects the wrapper type registered for local-device-instance.
        /// </summary>
        public BACnet_SecurityWrapperLocalDeviceInstance GetBACnetLocalDeviceInstance()
        {
            return (BACnet_SecurityWrapperLocalDeviceInstance)GetIndexValue(EnumChoice.LocalDeviceInstance);
        }
        public void SetBACnetLocalDeviceInstance(object aValue)
        {
            SetIndexValue(EnumChoice.LocalDeviceInstance, aValue);
        }
        public BACnet_Address GetBACnetPeerAddress()
        {
            return (BACnet_Address)GetIndexValue(EnumChoice.PeerAddress);
        }
        public void SetBACnetPeerAddress(object aValue)
        {
            SetIndexValue(EnumChoice.PeerAddress, aValue);
        }
        public BACnet_SecurityWrapperPeerDeviceInstance GetBACnetPeerDeviceInstance()
        {
            return (BACnet_SecurityWrapperPeerDeviceInstance)GetIndexValue(EnumChoice.PeerDeviceInstance);
        }
        public void SetBACnetPeerDeviceInstance(object aValue)
        {
            SetIndexValue(EnumChoice.PeerDeviceInstance, aValue);
        }
        /// <summary>
        /// Index 14, the first of the two optional fields.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetAuthenticationMechanism()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.AuthenticationMechanism);
        }
        public void SetBACnetAuthenticationMechanism(object aValue)
        {
            SetIndexValue(EnumChoice.AuthenticationMechanism, aValue);
        }
        public BACnet_SecurityWrapperAuthentication GetBACnetAuthentication()
        {
            return (BACnet_SecurityWrapperAuthentication)GetIndexValue(EnumChoice.Authentication);
        }
        public void SetBACnetAuthentication(object aValue)
        {
            SetIndexValue(EnumChoice.Authentication, aValue);
        }
        /// <summary>
        /// Index 16; service-data is the field registered after the optional pair.
        /// </summary>
        public BACnet_SecurityWrapperServiceData GetBACnetServiceData()
        {
            return (BACnet_SecurityWrapperServiceData)GetIndexValue(EnumChoice.ServiceData);
        }
        public void SetBACnetServiceData(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceData, aValue);
        }
        /// <summary>
        /// Errors is the last slot, index 17, matching the final AddField call in the descriptor.
        /// </summary>
        public BACnet_SecurityWrapperErrors GetBACnetErrors()
        {
            return (BACnet_SecurityWrapperErrors)GetIndexValue(EnumChoice.Errors);
        }
        public void SetBACnetErrors(object aValue)
        {
            SetIndexValue(EnumChoice.Errors, aValue);
        }
    }
}
