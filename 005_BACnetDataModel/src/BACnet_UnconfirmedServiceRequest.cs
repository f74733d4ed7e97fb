/*
 * Models an unconfirmed service request as a Choice with nine alternatives, each a request type
 * registered in the static descriptor under a label and a tag number. Accessors address
 * alternatives by EnumChoice, whose values are registration positions that the int cast hands to
 * the inherited Choice methods. The same tag numbers also appear on the properties as BACnetTag
 * attributes. Because no alternative carries tag 5, positions and tags agree up to
 * unconfirmedPrivateTransfer and differ by one after it.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet-Unconfirmed-Service-Request ::= CHOICE; each tag is the BACnet_UnconfirmedServiceChoice code.
    /// </summary>
    public class BACnet_UnconfirmedServiceRequest : Choice
    {
        /// <summary>
        /// Binds the new object to the shared AsnType; the protected constructor below takes
        /// another descriptor, which NewObjectASN1 supplies.
        /// </summary>
        public BACnet_UnconfirmedServiceRequest() : this(AsnType) { }
        protected BACnet_UnconfirmedServiceRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// The cast yields the position, not the tag. GetIndexValue(EnumChoice.WhoIs) passes 7,
        /// which is the position of the "who-Is" field, whose tag is 8.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        /// <summary>
        /// Calls the same internal method as GetIndexValue, but with the flag set to true; the
        /// parameterless SetBACnet methods below return its result cast to the alternative's type.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        /// <summary>
        /// This class does not check that aValue matches the alternative's type; it forwards the
        /// value unchanged to the inherited int overload.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            SetIndexValue((int)aIndex, aValue);
        }

        /// <summary>
        /// BACnetTag repeats the tag given to AddField for the same label, so changing one without
        /// the other leaves the property metadata and the descriptor disagreeing.
        /// </summary>
        [BACnetLabel("i-Am")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_IamRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_IamRequest IAm
        {
            // The property only forwards to the typed methods, so a property grid and direct calls
            // reach the same alternative.
            get { return GetBACnetIAm(); }
            set { SetBACnetIAm(value); }
        }

        public BACnet_IamRequest GetBACnetIAm()
        {
            // Position 0 and tag 0; for the first five alternatives, position and tag coincide.
            return (BACnet_IamRequest)GetIndexValue(EnumChoice.IAm);
        }

        public BACnet_IamRequest SetBACnetIAm()
        {
            return (BACnet_IamRequest)SetIndexValue(EnumChoice.IAm);
        }

        public void SetBACnetIAm(object aValue)
        {
            SetIndexValue(EnumChoice.IAm, aValue);
        }

        [BACnetLabel("i-Have")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACnet_IhaveRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_IhaveRequest IHave
        {
            get { return GetBACnetIHave(); }
            set { SetBACnetIHave(value); }
        }

        public BACnet_IhaveRequest GetBACnetIHave()
        {
            return (BACnet_IhaveRequest)GetIndexValue(EnumChoice.IHave);
        }

        public BACnet_IhaveRequest SetBACnetIHave()
        {
            return (BACnet_IhaveRequest)SetIndexValue(EnumChoice.IHave);
        }

        public void SetBACnetIHave(object aValue)
        {
            SetIndexValue(EnumChoice.IHave, aValue);
        }

        [BACnetLabel("unconfirmedCOVNotification")]
        [BACnetTag(2)]
        [Description("BACnet Type = BACnet_UnconfirmedCovNotificationRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_UnconfirmedCovNotificationRequest UnconfirmedCovNotification
        {
            get { return GetBACnetUnconfirmedCovNotification(); }
            set { SetBACnetUnconfirmedCovNotification(value); }
        }

        public BACnet_UnconfirmedCovNotificationRequest GetBACnetUnconfirmedCovNotification()
        {
            // A null result passes the cast; a stored object of another type would throw
            // InvalidCastException.
            return (BACnet_UnconfirmedCovNotificationRequest)GetIndexValue(EnumChoice.UnconfirmedCovNotification);
        }

        public BACnet_UnconfirmedCovNotificationRequest SetBACnetUnconfirmedCovNotification()
        {
            return (BACnet_UnconfirmedCovNotificationRequest)SetIndexValue(EnumChoice.UnconfirmedCovNotification);
        }

        public void SetBACnetUnconfirmedCovNotification(object aValue)
        {
            SetIndexValue(EnumChoice.UnconfirmedCovNotification, aValue);
        }

        [BACnetLabel("unconfirmedEventNotification")]
        [BACnetTag(3)]
        [Description("BACnet Type = BACnet_UnconfirmedEventNotificationRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_UnconfirmedEventNotificationRequest UnconfirmedEventNotification
        {
            get { return GetBACnetUnconfirmedEventNotification(); }
            set { SetBACnetUnconfirmedEventNotification(value); }
        }

        public BACnet_UnconfirmedEventNotificationRequest GetBACnetUnconfirmedEventNotification()
        {
            return (BACnet_UnconfirmedEventNotificationRequest)GetIndexValue(EnumChoice.UnconfirmedEventNotification);
        }

        public BACnet_UnconfirmedEventNotificationRequest SetBACnetUnconfirmedEventNotification()
        {
            return (BACnet_UnconfirmedEventNotificationRequest)SetIndexValue(EnumChoice.UnconfirmedEventNotification);
        }

        public void SetBACnetUnconfirmedEventNotification(object aValue)
        {
            SetIndexValue(EnumChoice.UnconfirmedEventNotification, aValue);
        }

        [BACnetLabel("unconfirmedPrivateTransfer")]
        [BACnetTag(4)]
        [Description("BACnet Type = BACnet_UnconfirmedPrivateTransferRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_UnconfirmedPrivateTransferRequest UnconfirmedPrivateTransfer
        {
            get { return GetBACnetUnconfirmedPrivateTransfer(); }
            set { SetBACnetUnconfirmedPrivateTransfer(value); }
        }

        public BACnet_UnconfirmedPrivateTransferRequest GetBACnetUnconfirmedPrivateTransfer()
        {
            return (BACnet_UnconfirmedPrivateTransferRequest)GetIndexValue(EnumChoice.UnconfirmedPrivateTransfer);
        }

        public BACnet_UnconfirmedPrivateTransferRequest SetBACnetUnconfirmedPrivateTransfer()
        {
            return (BACnet_UnconfirmedPrivateTransferRequest)SetIndexValue(EnumChoice.UnconfirmedPrivateTransfer);
        }

        public void SetBACnetUnconfirmedPrivateTransfer(object aValue)
        {
            SetIndexValue(EnumChoice.UnconfirmedPrivateTransfer, aValue);
        }

        /// <summary>
        /// Tag 6 here but position 5 in EnumChoice, because no alternative uses tag 5; this is the
        /// first alternative where the two numbers differ.
        /// </summary>
        [BACnetLabel("timeSynchronization")]
        [BACnetTag(6)]
        [Description("BACnet Type = BACnet_TimeSynchronizationRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeSynchronizationRequest TimeSynchronization
        {
            get { return GetBACnetTimeSynchronization(); }
            set { SetBACnetTimeSynchronization(value); }
        }

        public BACnet_TimeSynchronizationRequest GetBACnetTimeSynchronization()
        {
            // GetIndexValue(EnumChoice.TimeSynchronization) passes 5, which selects the sixth
            // AddField call, the field registered with tag 6.
            return (BACnet_TimeSynchronizationRequest)GetIndexValue(EnumChoice.TimeSynchronization);
        }

        public BACnet_TimeSynchronizationRequest SetBACnetTimeSynchronization()
        {
            return (BACnet_TimeSynchronizationRequest)SetIndexValue(EnumChoice.TimeSynchronization);
        }

        public void SetBACnetTimeSynchronization(object aValue)
        {
            SetIndexValue(EnumChoice.TimeSynchronization, aValue);
        }

        [BACnetLabel("who-Has")]
        [BACnetTag(7)]
        [Description("BACnet Type = BACnet_WhoHasRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_WhoHasRequest WhoHas
        {
            get { return GetBACnetWhoHas(); }
            set { SetBACnetWhoHas(value); }
        }

        public BACnet_WhoHasRequest GetBACnetWhoHas()
        {
            return (BACnet_WhoHasRequest)GetIndexValue(EnumChoice.WhoHas);
        }

        public BACnet_WhoHasRequest SetBACnetWhoHas()
        {
            return (BACnet_WhoHasRequest)SetIndexValue(EnumChoice.WhoHas);
        }

        public void SetBACnetWhoHas(object aValue)
        {
            SetIndexValue(EnumChoice.WhoHas, aValue);
        }

        [BACnetLabel("who-Is")]
        [BACnetTag(8)]
        [Description("BACnet Type = BACnet_WhoIsRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_WhoIsRequest WhoIs
        {
            get { return GetBACnetWhoIs(); }
            set { SetBACnetWhoIs(value); }
        }

        public BACnet_WhoIsRequest GetBACnetWhoIs()
        {
            return (BACnet_WhoIsRequest)GetIndexValue(EnumChoice.WhoIs);
        }

        public BACnet_WhoIsRequest SetBACnetWhoIs()
        {
            return (BACnet_WhoIsRequest)SetIndexValue(EnumChoice.WhoIs);
        }

        public void SetBACnetWhoIs(object aValue)
        {
            // SetBACnetWhoIs(x) ends as SetIndexValue(7, x) on the inherited int overload, which
            // selects the "who-Is" field.
            SetIndexValue(EnumChoice.WhoIs, aValue);
        }

        /// <summary>
        /// The last alternative, at position 8 with tag 9.
        /// </summary>
        [BACnetLabel("utcTimeSynchronization")]
        [BACnetTag(9)]
        [Description("BACnet Type = BACnet_UtcTimeSynchronizationRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_UtcTimeSynchronizationRequest UtcTimeSynchronization
        {
            get { return GetBACnetUtcTimeSynchronization(); }
            set { SetBACnetUtcTimeSynchronization(value); }
        }

        public BACnet_UtcTimeSynchronizationRequest GetBACnetUtcTimeSynchronization()
        {
            return (BACnet_UtcTimeSynchronizationRequest)GetIndexValue(EnumChoice.UtcTimeSynchronization);
        }

        public BACnet_UtcTimeSynchronizationRequest SetBACnetUtcTimeSynchronization()
        {
            return (BACnet_UtcTimeSynchronizationRequest)SetIndexValue(EnumChoice.UtcTimeSynchronization);
        }

        public void SetBACnetUtcTimeSynchronization(object aValue)
        {
            // Passes position 8, which reaches the field registered with tag 9.
            SetIndexValue(EnumChoice.UtcTimeSynchronization, aValue);
        }

        /// <summary>
        /// Built once on first use and shared by all instances created through the parameterless
        /// constructor; NewObjectASN1 passes it on to the objects it creates.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-Unconfirmed-Service-Request");

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The second argument is the tag number, and the call order fixes the positions
                // that EnumChoice repeats. Inserting a field anywhere but at the end shifts every
                // later position and requires renumbering the enum.
                AddField("i-Am", 0, BACnet_IamRequest.AsnType);
                AddField("i-Have", 1, BACnet_IhaveRequest.AsnType);
                AddField("unconfirmedCOVNotification", 2, BACnet_UnconfirmedCovNotificationRequest.AsnType);
                AddField("unconfirmedEventNotification", 3, BACnet_UnconfirmedEventNotificationRequest.AsnType);
                AddField("unconfirmedPrivateTransfer", 4, BACnet_UnconfirmedPrivateTransferRequest.AsnType);
                // The tag jumps from 4 to 6 here, while the position only advances from 4 to 5.
                AddField("timeSynchronization", 6, BACnet_TimeSynchronizationRequest.AsnType);
                AddField("who-Has", 7, BACnet_WhoHasRequest.AsnType);
                AddField("who-Is", 8, BACnet_WhoIsRequest.AsnType);
                AddField("utcTimeSynchronization", 9, BACnet_UtcTimeSynchronizationRequest.AsnType);
            }

            /// <summary>
            /// Lets code that holds only the descriptor create a BACnet_UnconfirmedServiceRequest
            /// bound to that same descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_UnconfirmedServiceRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            IAm = 0,
            IHave = 1,
            UnconfirmedCovNotification = 2,
            UnconfirmedEventNotification = 3,
            UnconfirmedPrivateTransfer = 4,
            /// <summary>
            /// From this member on, each value is its field's tag minus one, running from 5 for tag
            /// 6 up to 8 for tag 9.
            /// </summary>
            TimeSynchronization = 5,
            WhoHas = 6,
            WhoIs = 7,
            UtcTimeSynchronization = 8
        }
    }
}
