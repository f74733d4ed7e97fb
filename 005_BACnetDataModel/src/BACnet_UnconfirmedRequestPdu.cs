using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    // 20.1 BACnet-Unconfirmed-Request-PDU
    //
    // BACnet-Unconfirmed-Request-PDU ::= SEQUENCE {
    //     pdu-type                [0] Unsigned (0..15), -- 0
    //     reserved                [1] Unsigned (0..15) DEFAULT 0,
    //     service-choice          [2] BACnetUnconfirmedServiceChoice,
    //     service-request         [3] BACnet-Unconfirmed-Service-Request
    // }
    public class BACnet_UnconfirmedRequestPdu : Sequence
    {
        /// <summary>
        /// Enumeration of all internal and propietary types related to BACnet_UnconfirmedRequestPdu
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Indexes 0 to 3 are both tags and field positions; the AddField calls below must stay
            /// in this order.
            /// </summary>
            PduType = 0,
            Reserved = 1,
            ServiceChoice = 2,
            ServiceRequest = 3
        }

        /// <summary>
        /// This descriptor name is the ASN.1 type name; the names of the two range-limited field
        /// types are derived from it with a ".pdu-type" or ".reserved" suffix.
        /// </summary>
        public static readonly BACnet_UnconfirmedRequestPdu.TypeASN1 AsnType = new BACnet_UnconfirmedRequestPdu.TypeASN1("BACnet-Unconfirmed-Request-PDU");
        public class TypeASN1 : Sequence.TypeASN1         {
            public TypeASN1(string aClassName)                 : base(aClassName)
            {
                // pdu-type and reserved use their own subclasses of Unsigned so that the 0 to 15
                // range is enforced on every value stored in them.
                AddField("pdu-type", (uint)EnumChoice.PduType, BACnet_UnconfirmedRequestPduType.AsnType, false);
                // reserved is added as a required field even though the definition gives it
                // DEFAULT 0, so it is never marked optional here.
                AddField("reserved", (uint)EnumChoice.Reserved, BACnet_UnconfirmedRequestPduReserved.AsnType, false);
                // service-choice selects which unconfirmed service the service-request element
                // holds; the two fields are set independently, and nothing here checks that they
                // agree.
                AddField("service-choice", (uint)EnumChoice.ServiceChoice, BACnet_UnconfirmedServiceChoice.AsnType, false);
                AddField("service-request", (uint)EnumChoice.ServiceRequest, BACnet_UnconfirmedServiceRequest.AsnType, false);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_UnconfirmedRequestPdu(this);
            }
        }
        #region basic constructors

        public BACnet_UnconfirmedRequestPdu() : this(AsnType)
        {
        }
        protected BACnet_UnconfirmedRequestPdu(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion

        #region Get Set property wrapper based on object type BACnet_UnconfirmedRequestPdu


        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        [BACnetLabel("pdu-type")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet__Unconfirmed_Request_PDU_pdu_type")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_UnconfirmedRequestPduType PduType
        {
            get { return GetBACnetPduType(); }
            set { SetBACnetPduType(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        [BACnetLabel("reserved")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet__Unconfirmed_Request_PDU_reserved")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_UnconfirmedRequestPduReserved Reserved
        {
            get { return GetBACnetReserved(); }
            set { SetBACnetReserved(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        [BACnetLabel("service-choice")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_UnconfirmedServiceChoice")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_UnconfirmedServiceChoice ServiceChoice
        {
            get { return GetBACnetServiceChoice(); }
            set { SetBACnetServiceChoice(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        [BACnetLabel("service-request")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet__Unconfirmed_Service_Request")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_UnconfirmedServiceRequest ServiceRequest
        {
            get { return GetBACnetServiceRequest(); }
            set { SetBACnetServiceRequest(value); }
        }

        #endregion

        #region Implementation of Get Set per type

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        public BACnet_UnconfirmedRequestPduType GetBACnetPduType()
        {
            return (BACnet_UnconfirmedRequestPduType)GetIndexValue(EnumChoice.PduType);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        public BACnet_UnconfirmedRequestPduReserved GetBACnetReserved()
        {
            return (BACnet_UnconfirmedRequestPduReserved)GetIndexValue(EnumChoice.Reserved);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        public BACnet_UnconfirmedServiceChoice GetBACnetServiceChoice()
        {
            return (BACnet_UnconfirmedServiceChoice)GetIndexValue(EnumChoice.ServiceChoice);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        public BACnet_UnconfirmedServiceRequest GetBACnetServiceRequest()
        {
            return (BACnet_UnconfirmedServiceRequest)GetIndexValue(EnumChoice.ServiceRequest);
        }

        #endregion

        /// <summary>
        /// Access sequence element by index
        /// </summary>
        /// <param name="aIndex"></param>
        /// <returns>ObjectASN1 or null</returns>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // May return null; the typed getters then return null as well.
            return InternalGetIndexValue((int)aIndex);
        }


        #region Set per type

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        public void SetBACnetPduType(object aValue)
        {
            SetIndexValue(EnumChoice.PduType, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        public void SetBACnetReserved(object aValue)
        {
            SetIndexValue(EnumChoice.Reserved, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        public void SetBACnetServiceChoice(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceChoice, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedRequestPdu data
        /// </summary>
        public void SetBACnetServiceRequest(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceRequest, aValue);
        }

        /// <summary>
        /// Set element by index
        /// </summary>
        /// <param name="aIndex">enumeration</param>
        /// <param name="aValue">Value</param>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Throws NullReferenceException when the element at the index is null, so every field
            // used here needs an existing element.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        #endregion

    }
}
