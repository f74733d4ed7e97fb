/*
 * Models a BACnet SimpleACK PDU as a Sequence of four typed fields: pdu-type, reserved, invokeID
 * and the confirmed service being acknowledged. The nested TypeASN1 registers these once in the
 * static AsnType, and NewObjectASN1 builds instances from it through the protected constructor.
 * Named properties delegate to Get/Set pairs that index the stored elements through EnumChoice and
 * the base class's InternalGetIndexValue. Setters write into the existing element with SetValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_SimpleAckPdu : Sequence
    {
        #region ASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-SimpleACK-PDU");
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // AddField calls run in EnumChoice order with matching numbers. The last field
                // reuses the shared BACnet_ConfirmedServiceChoice type instead of a
                // SimpleACK-specific class.
                AddField("pdu-type", (uint)EnumChoice.PduType, BACnet_SimpleAckPduType.AsnType, false);
                AddField("reserved", (uint)EnumChoice.Reserved, BACnet_SimpleAckPduReserved.AsnType, false);
                AddField("invokeID", (uint)EnumChoice.InvokeId, BACnet_SimpleAckPduInvokeId.AsnType, false);
                AddField("service-ACK-choice", (uint)EnumChoice.ServiceAckChoice, BACnet_ConfirmedServiceChoice.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SimpleAckPdu(this);
            }
        }
        #endregion // ASN1

        #region Index
        /// <summary>
        /// Each value must agree with its AddField argument and BACnetTag attribute, because the
        /// accessors use it, cast to int, as the field index.
        /// </summary>
        public enum EnumChoice : uint
        {
            PduType = 0,
            Reserved = 1,
            InvokeId = 2,
            ServiceAckChoice = 3
        }
        #endregion // Index

        #region Object Creator
        public BACnet_SimpleAckPdu() : this(AsnType)
        {
        }

        protected BACnet_SimpleAckPdu(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion // Object Creator

        #region Index Access

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Updates the element already held at that index rather than storing a new object, so
            // earlier references stay current.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
        #endregion /// Index access
    
        #region Label Access

        /// <summary>
        /// RefreshProperties.All makes a property grid re-query all properties after an edit to
        /// this one.
        /// </summary>
        [BACnetLabel("pdu-type")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet__SimpleACK_PDU_pdu_type")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SimpleAckPduType PduType
          { get { return GetBACnetPduType(); } set { SetBACnetPduType(value);   } }

        public BACnet_SimpleAckPduType GetBACnetPduType()
        {
            return (BACnet_SimpleAckPduType) GetIndexValue(EnumChoice.PduType);
        }

        public void SetBACnetPduType(object aValue)
        {
            SetIndexValue(EnumChoice.PduType, aValue);
        }

        [BACnetLabel("reserved")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet__SimpleACK_PDU_reserved")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SimpleAckPduReserved Reserved
          { get { return GetBACnetReserved(); } set { SetBACnetReserved(value);   } }

        public BACnet_SimpleAckPduReserved GetBACnetReserved()
        {
            return (BACnet_SimpleAckPduReserved) GetIndexValue(EnumChoice.Reserved);
        }

        public void SetBACnetReserved(object aValue)
        {
            SetIndexValue(EnumChoice.Reserved, aValue);
        }

        [BACnetLabel("invokeID")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet__SimpleACK_PDU_invokeID")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SimpleAckPduInvokeId InvokeId
          { get { return GetBACnetInvokeId(); } set { SetBACnetInvokeId(value);   } }

        /// <summary>
        /// The cast throws InvalidCastException if index 2 does not hold a
        /// BACnet_SimpleAckPduInvokeId.
        /// </summary>
        public BACnet_SimpleAckPduInvokeId GetBACnetInvokeId()
        {
            return (BACnet_SimpleAckPduInvokeId) GetIndexValue(EnumChoice.InvokeId);
        }

        public void SetBACnetInvokeId(object aValue)
        {
            SetIndexValue(EnumChoice.InvokeId, aValue);
        }

        [BACnetLabel("service-ACK-choice")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_ConfirmedServiceChoice")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedServiceChoice ServiceAckChoice
          { get { return GetBACnetServiceAckChoice(); } set { SetBACnetServiceAckChoice(value);   } }

        /// <summary>
        /// The returned object is the shared confirmed-service-choice type, so its range and
        /// meaning come from that class rather than from this PDU.
        /// </summary>
        public BACnet_ConfirmedServiceChoice GetBACnetServiceAckChoice()
        {
            return (BACnet_ConfirmedServiceChoice) GetIndexValue(EnumChoice.ServiceAckChoice);
        }

        public void SetBACnetServiceAckChoice(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceAckChoice, aValue);
        }
        #endregion // Choice Label Access
    }
}
