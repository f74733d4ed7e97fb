/*
 * Models an abort PDU as a five-field sequence: a PDU type in the range of four bits, a reserved
 * field in the range of three bits, a server flag, the original invoke ID and the abort reason.
 * The descriptor registers the fields with the numbers 0 to 4, and EnumChoice, the PropertyOrder
 * values and the BACnetTag attributes all repeat those numbers. Each field has a property, a
 * SetBACnet… method and a GetBACnet… method, and all of them go through GetIndexValue or
 * SetIndexValue to InternalGetIndexValue.
 */
using System;
using System.Linq;

namespace BACnetDataModel
{
    // BACnet-Abort-PDU
    public class BACnet_AbortPdu : Sequence
    {
        /// <summary>
        /// Each value is a position for InternalGetIndexValue and equals the AddField number and
        /// BACnetTag of its field; keep all of them in step when adding or moving a field.
        /// </summary>
        new public enum EnumChoice
        {
            PduType = 0, 
            Reserved = 1, 
            Server = 2, 
            OriginalInvokeId = 3, 
            AbortReason = 4, 
        }
        // Constructors
        public BACnet_AbortPdu() : this(AsnType)
        {
        }

        protected BACnet_AbortPdu ( TypeASN1 aTypeASN1 ) : base(aTypeASN1)
        {
        }


        static public readonly TypeASN1 AsnType = new TypeASN1("BACnet-Abort-PDU");
        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName)
            {
                // The field ranges come from the subtype descriptors: pdu-type 0 to 15, reserved 0
                // to 7 and original-invokeID 0 to 255, which are the widths of four bits, three
                // bits and one octet.
                AddField("pdu-type", 0, BACnet_AbortPduType.AsnType, false);
                AddField("reserved", 1, BACnet_AbortPduReserved.AsnType, false);
                // The server flag uses the plain BACnet_Boolean type rather than a field-specific
                // subtype.
                AddField("server", 2, BACnet_Boolean.AsnType, false);
                AddField("original-invokeID", 3,BACnet_AbortPduOriginalInvokeId.AsnType, false);
                AddField("abort-reason", 4,BACnet_AbortReason.AsnType, false);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AbortPdu(this);
            }
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Writes through the existing field object's SetValue instead of storing aValue. For
            // example, PduType = x runs SetBACnetPduType(x), then
            // SetIndexValue(EnumChoice.PduType, x), and ends as
            // InternalGetIndexValue(0).SetValue(x).
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        [PropertyOrder(0)]
        [BACnetLabel("pdu-type")]
        [BACnetTag(0)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet__Abort_PDU_pdu_type")]
        public BACnet_AbortPduType PduType
        {
            get
            {
                // This is a direct cast: a null slot yields null, and an object of another type
                // throws InvalidCastException.
                return (BACnet_AbortPduType)GetIndexValue(EnumChoice.PduType);
            }
            set
            {
                // Routes through SetBACnetPduType, so the property and the method share one write
                // path.
                SetBACnetPduType(value);
            }
        }

        public void SetBACnetPduType(object aValue)
        {
            SetIndexValue(EnumChoice.PduType, aValue);
        }


        public BACnet_AbortPduType GetBACnetPduType()
        {
            return (BACnet_AbortPduType)GetIndexValue(EnumChoice.PduType);
        }

        [PropertyOrder(1)]
        [BACnetLabel("reserved")]
        [BACnetTag(1)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet__Abort_PDU_reserved")]
        public BACnet_AbortPduReserved Reserved
        {
            get
            {
                return (BACnet_AbortPduReserved)GetIndexValue(EnumChoice.Reserved);
            }
            set
            {
                // Reserved can be set like any other field; only its type descriptor carries the 0
                // to 7 bounds.
                SetBACnetReserved(value);
            }
        }

        public void SetBACnetReserved(object aValue)
        {
            SetIndexValue(EnumChoice.Reserved, aValue);
        }


        public BACnet_AbortPduReserved GetBACnetReserved()
        {
            return (BACnet_AbortPduReserved)GetIndexValue(EnumChoice.Reserved);
        }

        [PropertyOrder(2)]
        [BACnetLabel("server")]
        [BACnetTag(2)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        public BACnet_Boolean Server
        {
            get
            {
                return (BACnet_Boolean)GetIndexValue(EnumChoice.Server);
            }
            set
            {
                SetBACnetServer(value);
            }
        }

        public void SetBACnetServer(object aValue)
        {
            SetIndexValue(EnumChoice.Server, aValue);
        }


        public BACnet_Boolean GetBACnetServer()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.Server);
        }

        [PropertyOrder(3)]
        [BACnetLabel("original-invokeID")]
        [BACnetTag(3)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet__Abort_PDU_original_invokeID")]
        public BACnet_AbortPduOriginalInvokeId OriginalInvokeId
        {
            get
            {
                // Returns the stored field object typed as the invoke-ID subtype, whose descriptor
                // carries the bounds 0 to 255.
                return (BACnet_AbortPduOriginalInvokeId)GetIndexValue(EnumChoice.OriginalInvokeId);
            }
            set
            {
                SetBACnetOriginalInvokeId(value);
            }
        }

        public void SetBACnetOriginalInvokeId(object aValue)
        {
            SetIndexValue(EnumChoice.OriginalInvokeId, aValue);
        }


        public BACnet_AbortPduOriginalInvokeId GetBACnetOriginalInvokeId()
        {
            return (BACnet_AbortPduOriginalInvokeId)GetIndexValue(EnumChoice.OriginalInvokeId);
        }

        [PropertyOrder(4)]
        [BACnetLabel("abort-reason")]
        [BACnetTag(4)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AbortReason")]
        public BACnet_AbortReason AbortReason
        {
            get
            {
                return (BACnet_AbortReason)GetIndexValue(EnumChoice.AbortReason);
            }
            set
            {
                // Like the other setters, this passes the typed object to the field's SetValue
                // rather than replacing the field instance.
                SetBACnetAbortReason(value);
            }
        }

        public void SetBACnetAbortReason(object aValue)
        {
            SetIndexValue(EnumChoice.AbortReason, aValue);
        }


        public BACnet_AbortReason GetBACnetAbortReason()
        {
            return (BACnet_AbortReason)GetIndexValue(EnumChoice.AbortReason);
        }

    } // class BACnet_AbortPdu
} // namespace
