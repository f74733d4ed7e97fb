/*
 * Models a BACnet SegmentACK PDU as a Sequence of seven typed fields that can be read and written
 * by enum index or by named property. The nested TypeASN1 describes the fields once in the shared
 * static AsnType, and NewObjectASN1 lets that descriptor build instances. Each named property goes
 * through a Get/Set pair to GetIndexValue or SetIndexValue, which reach the stored element through
 * the base class's InternalGetIndexValue. Getters cast the element to its field class. Setters
 * hand the new value to that element's own SetValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_SegmentAckPdu : Sequence
    {
        #region ASN1
        /// <summary>
        /// Shared descriptor used by the public constructor, so every instance created with new
        /// BACnet_SegmentAckPdu() is built from this one field list.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-SegmentACK-PDU");
        public class TypeASN1 : Sequence.TypeASN1
        {
            /// <summary>
            /// Registers the fields in the same order as the EnumChoice numbers, passing each
            /// number as the second argument. Each field's own AsnType supplies its type and range,
            /// so those classes are initialised when this descriptor is created.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("pdu-type", (uint)EnumChoice.PduType, BACnet_SegmentAckPduType.AsnType, false);
                AddField("reserved", (uint)EnumChoice.Reserved, BACnet_SegmentAckPduReserved.AsnType, false);
                AddField("negative-ACK", (uint)EnumChoice.NegativeAck, BACnet_Boolean.AsnType, false);
                AddField("server", (uint)EnumChoice.Server, BACnet_Boolean.AsnType, false);
                AddField("original-invokeID", (uint)EnumChoice.OriginalInvokeId, BACnet_SegmentAckPduOriginalInvokeId.AsnType, false);
                AddField("sequence-number", (uint)EnumChoice.SequenceNumber, BACnet_SegmentAckPduSequenceNumber.AsnType, false);
                AddField("actual-window-size", (uint)EnumChoice.ActualWindowSize, BACnet_SegmentAckPduActualWindowSize.AsnType, false);
            }

            /// <summary>
            /// Factory hook that lets code holding only the descriptor create an instance. It goes
            /// through the protected constructor so the instance keeps this exact descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SegmentAckPdu(this);
            }
        }
        #endregion // ASN1

        #region Index
        /// <summary>
        /// These numbers serve as both the AddField arguments and, cast to int, the indexes used by
        /// the accessors, and they match the BACnetTag values below. Renumbering one without the
        /// others makes a property reach the wrong field.
        /// </summary>
        public enum EnumChoice : uint
        {
            PduType = 0,
            Reserved = 1,
            NegativeAck = 2,
            Server = 3,
            OriginalInvokeId = 4,
            SequenceNumber = 5,
            ActualWindowSize = 6
        }
        #endregion // Index

        #region Object Creator
        /// <summary>
        /// Binds the instance to the shared AsnType, so its fields follow the list registered in
        /// the TypeASN1 constructor.
        /// </summary>
        public BACnet_SegmentAckPdu() : this(AsnType)
        {
        }

        /// <summary>
        /// Taking the descriptor as a parameter lets NewObjectASN1, or a subclass with its own
        /// descriptor, create instances.
        /// </summary>
        protected BACnet_SegmentAckPdu(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion // Object Creator

        #region Index Access

        /// <summary>
        /// Returns the element object stored at the enum's position, typed only as ObjectASN1, so
        /// callers needing the field class must cast as the named getters do.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the element already stored at that index instead of replacing it, so a
        /// reference obtained earlier from a getter sees the new value.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
        #endregion /// Index access
    
        #region Label Access

        /// <summary>
        /// RefreshProperties.All asks a property grid to re-read every property after this one
        /// changes. Description and PropertyOrder control how the field is shown there.
        /// </summary>
        [BACnetLabel("pdu-type")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet__SegmentACK_PDU_pdu_type")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SegmentAckPduType PduType
          { get { return GetBACnetPduType(); } set { SetBACnetPduType(value);   } }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the element at index 0 is not a
        /// BACnet_SegmentAckPduType.
        /// </summary>
        public BACnet_SegmentAckPduType GetBACnetPduType()
        {
            return (BACnet_SegmentAckPduType) GetIndexValue(EnumChoice.PduType);
        }

        /// <summary>
        /// Accepts any object and leaves its interpretation to the element's SetValue, so the
        /// property setter and raw values share one path.
        /// </summary>
        public void SetBACnetPduType(object aValue)
        {
            SetIndexValue(EnumChoice.PduType, aValue);
        }

        [BACnetLabel("reserved")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet__SegmentACK_PDU_reserved")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SegmentAckPduReserved Reserved
          { get { return GetBACnetReserved(); } set { SetBACnetReserved(value);   } }

        public BACnet_SegmentAckPduReserved GetBACnetReserved()
        {
            return (BACnet_SegmentAckPduReserved) GetIndexValue(EnumChoice.Reserved);
        }

        public void SetBACnetReserved(object aValue)
        {
            SetIndexValue(EnumChoice.Reserved, aValue);
        }

        /// <summary>
        /// NegativeAck and Server share the BACnet_Boolean type and are told apart only by their
        /// index, 2 versus 3.
        /// </summary>
        [BACnetLabel("negative-ACK")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean NegativeAck
          { get { return GetBACnetNegativeAck(); } set { SetBACnetNegativeAck(value);   } }

        public BACnet_Boolean GetBACnetNegativeAck()
        {
            return (BACnet_Boolean) GetIndexValue(EnumChoice.NegativeAck);
        }

        public void SetBACnetNegativeAck(object aValue)
        {
            SetIndexValue(EnumChoice.NegativeAck, aValue);
        }

        [BACnetLabel("server")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Server
          { get { return GetBACnetServer(); } set { SetBACnetServer(value);   } }

        public BACnet_Boolean GetBACnetServer()
        {
            return (BACnet_Boolean) GetIndexValue(EnumChoice.Server);
        }

        public void SetBACnetServer(object aValue)
        {
            SetIndexValue(EnumChoice.Server, aValue);
        }

        [BACnetLabel("original-invokeID")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet__SegmentACK_PDU_original_invokeID")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SegmentAckPduOriginalInvokeId OriginalInvokeId
          { get { return GetBACnetOriginalInvokeId(); } set { SetBACnetOriginalInvokeId(value);   } }

        public BACnet_SegmentAckPduOriginalInvokeId GetBACnetOriginalInvokeId()
        {
            return (BACnet_SegmentAckPduOriginalInvokeId) GetIndexValue(EnumChoice.OriginalInvokeId);
        }

        public void SetBACnetOriginalInvokeId(object aValue)
        {
            SetIndexValue(EnumChoice.OriginalInvokeId, aValue);
        }

        [BACnetLabel("sequence-number")]
        [BACnetTag(5)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet__SegmentACK_PDU_sequence_number")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SegmentAckPduSequenceNumber SequenceNumber
          { get { return GetBACnetSequenceNumber(); } set { SetBACnetSequenceNumber(value);   } }

        public BACnet_SegmentAckPduSequenceNumber GetBACnetSequenceNumber()
        {
            return (BACnet_SegmentAckPduSequenceNumber) GetIndexValue(EnumChoice.SequenceNumber);
        }

        public void SetBACnetSequenceNumber(object aValue)
        {
            SetIndexValue(EnumChoice.SequenceNumber, aValue);
        }

        [BACnetLabel("actual-window-size")]
        [BACnetTag(6)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet__SegmentACK_PDU_actual_window_size")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_SegmentAckPduActualWindowSize ActualWindowSize
          { get { return GetBACnetActualWindowSize(); } set { SetBACnetActualWindowSize(value);   } }

        /// <summary>
        /// Cast depends on index 6 holding the window-size class, whose range starts at 1 rather
        /// than 0.
        /// </summary>
        public BACnet_SegmentAckPduActualWindowSize GetBACnetActualWindowSize()
        {
            return (BACnet_SegmentAckPduActualWindowSize) GetIndexValue(EnumChoice.ActualWindowSize);
        }

        public void SetBACnetActualWindowSize(object aValue)
        {
            SetIndexValue(EnumChoice.ActualWindowSize, aValue);
        }
        #endregion // Choice Label Access
    }
}
