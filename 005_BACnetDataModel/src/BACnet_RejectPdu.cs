/*
 * Models a BACnet Reject PDU as a sequence of four required fields, tagged 0 to 3: pdu-type,
 * reserved, original-invokeID and reject-reason. The static AsnType registers them in that order
 * with their own constrained subtypes. The typed getters and setters reach each field by passing
 * its EnumChoice number as the field index. No constructor takes field values, so an instance is
 * built empty and filled through the properties or setters.
 */
using BACnetLogger;
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_RejectPdu : Sequence
    {
        /// <summary>
        /// Numbers 0 to 3 equal both the AddField positions and the tags passed to AddField, so one
        /// number names a field by index and by tag. Keep all three in step when adding a field.
        /// </summary>
        public enum EnumChoice : uint
        {
            PduType = 0,
            Reserved = 1,
            OriginalInvokeId = 2,
            RejectReason = 3
        }
        public static readonly BACnet_RejectPdu.TypeASN1 AsnType = new BACnet_RejectPdu.TypeASN1("BACnet-Reject-PDU");
        public class TypeASN1 :Sequence.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        // pdu-type and reserved are unsigned subtypes limited to 0 through 0x0F, and
		        // original-invokeID is limited to 0 through 255. The limits are set in those
		        // subtypes, not here.
		        AddField("pdu-type", 0, BACnet_RejectPduType.AsnType, false);
		        AddField("reserved", 1, BACnet_RejectPduReserved.AsnType, false);
		        AddField("original-invokeID", 2, BACnet_RejectPduOriginalInvokeId.AsnType, false);
		        AddField("reject-reason", 3, BACnet_RejectReason.AsnType, false);
	        }

	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_RejectPdu(this);
	        }
        }

        public BACnet_RejectPdu()
        :this(AsnType)
        {
        }
        
        /// <summary>
        /// NewObjectASN1 uses this constructor so that an instance made from any TypeASN1 is bound
        /// to that descriptor. The public constructor passes the shared AsnType.
        /// </summary>
        protected BACnet_RejectPdu(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }

        [
            BACnetLabel("pdu-type"),
            BACnetTag(0),
            PropertyOrder(0),
            Description("BACnet Type = BACnet__Reject_PDU_pdu_type"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_RejectPduType PduType
        {
            get
            {
		        return GetBACnetPduType();
            }
            set
            {
		        SetBACnetPduType(value);
            }
        }

        [
            BACnetLabel("reserved"),
            BACnetTag(1),
            PropertyOrder(1),
            Description("BACnet Type = BACnet__Reject_PDU_reserved"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_RejectPduReserved Reserved
        {
            get
            {
		        return GetBACnetReserved();
            }
            set
            {
		        SetBACnetReserved(value);
            }
        }

        [
            BACnetLabel("original-invokeID"),
            BACnetTag(2),
            PropertyOrder(2),
            Description("BACnet Type = BACnet__Reject_PDU_original_invokeID"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_RejectPduOriginalInvokeId OriginalInvokeId
        {
            get
            {
		        return GetBACnetOriginalInvokeId();
            }
            set
            {
		        SetBACnetOriginalInvokeId(value);
            }
        }

        [
            BACnetLabel("reject-reason"),
            BACnetTag(3),
            PropertyOrder(3),
            Description("BACnet Type = BACnet_RejectReason"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_RejectReason RejectReason
        {
            get
            {
		        return GetBACnetRejectReason();
            }
            set
            {
		        SetBACnetRejectReason(value);
            }
        }

        /// <summary>
        /// Each getter reads one index and casts to the subtype registered for it. The getters are
        /// listed alphabetically while the indexes follow the PDU field order, so OriginalInvokeId
        /// is index 2, not 0.
        /// </summary>
        public BACnet_RejectPduOriginalInvokeId GetBACnetOriginalInvokeId()
        {
	        return (BACnet_RejectPduOriginalInvokeId) GetIndexValue(EnumChoice.OriginalInvokeId);
        }
        public BACnet_RejectPduType GetBACnetPduType()
        {
	        return (BACnet_RejectPduType) GetIndexValue(EnumChoice.PduType);
        }
        public BACnet_RejectReason GetBACnetRejectReason()
        {
	        return (BACnet_RejectReason) GetIndexValue(EnumChoice.RejectReason);
        }
        public BACnet_RejectPduReserved GetBACnetReserved()
        {
	        return (BACnet_RejectPduReserved) GetIndexValue(EnumChoice.Reserved);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
	        return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetOriginalInvokeId(object aValue)
        {
	        SetIndexValue(EnumChoice.OriginalInvokeId, aValue);
        }
        public void SetBACnetPduType(object aValue)
        {
	        SetIndexValue(EnumChoice.PduType, aValue);
        }
        public void SetBACnetRejectReason(object aValue)
        {
	        SetIndexValue(EnumChoice.RejectReason, aValue);
        }
        public void SetBACnetReserved(object aValue)
        {
	        SetIndexValue(EnumChoice.Reserved, aValue);
        }

        /// <summary>
        /// Every setter ends here. The value goes to SetValue of the object already held at that
        /// index, so that field's own type receives it; for example, the 0 to 255 invoke-ID type
        /// receives the value for index 2.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
	        InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
