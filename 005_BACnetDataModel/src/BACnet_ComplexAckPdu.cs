/*
 * Models a BACnet ComplexACK PDU as a nine-field sequence whose fields carry tags 0 to 8: PDU
 * type, the segmentation flags, a reserved value, the invoke ID, an optional sequence number and
 * proposed window size, the confirmed service choice and the service acknowledgement itself.
 * Several fields use bounded unsigned types whose TypeASN1 constructors call SetMinValue and
 * SetMaxValue, such as pdu-type 0 to 15 and reserved 0 to 3. As in the other sequences, each typed
 * property and GetBACnet/SetBACnet method reaches its field through GetIndexValue or
 * SetIndexValue, using an EnumChoice value as the integer index.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	
	public class BACnet_ComplexAckPdu : Sequence
	{ 
		/// <summary>
		/// Shared by every instance made with the public constructor, and its constructor registers
		/// all nine fields once.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-ComplexACK-PDU"); 
		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName) 
			{
				// The second argument of each AddField is the same number given in the property's
				// BACnetTag attribute and in EnumChoice, so field, tag and index agree, from 0 for
				// pdu-type to 8 for service-ACK. Changing one of the three without the others
				// makes them disagree.
				AddField("pdu-type", 0, BACnet_ComplexAckPduType.AsnType, false); 
				AddField("segmented-message", 1, BACnet_Boolean.AsnType, false); 
				AddField("more-follows", 2, BACnet_Boolean.AsnType, false); 
				AddField("reserved", 3, BACnet_ComplexAckPduReserved.AsnType, false); 
				// invokeID is bounded 0 to 255 by the SetMinValue and SetMaxValue calls of
				// BACnet_ComplexAckPduInvokeId, which is the range of one octet.
				AddField("invokeID", 4, BACnet_ComplexAckPduInvokeId.AsnType, false); 
				// sequence-number and proposed-window-size are the only fields passing true as the
				// last argument, and they are the only properties marked BACnetOptional(true) with
				// a starred DisplayName. Their ranges are 0 to 255 and 1 to 127, so a proposed
				// window size of 0 lies outside its type's bounds.
				AddField("sequence-number", 5, BACnet_ComplexAckPduSequenceNumber.AsnType, true); 
				AddField("proposed-window-size", 6, BACnet_ComplexAckPduProposedWindowSize.AsnType, true); 
				// Nothing in this class ties the service-ACK-choice value to the kind of
				// service-ACK stored, and each is set through its own accessor.
				AddField("service-ACK-choice", 7, BACnet_ConfirmedServiceChoice.AsnType, false); 
				AddField("service-ACK", 8, BACnet_ConfirmedServiceAck.AsnType, false); 
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ComplexAckPdu(this);
			}
		}
		public enum EnumChoice : uint
		{
			PduType = 0,
			SegmentedMessage = 1,
			MoreFollows = 2,
			Reserved = 3,
			InvokeId = 4,
			SequenceNumber = 5,
			ProposedWindowSize = 6,
			ServiceAckChoice = 7,
			ServiceAck = 8
		}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPdu class.
		 */
		public BACnet_ComplexAckPdu() : this(AsnType) {}
		/// <summary>
		/// Allows NewObjectASN1 to create an instance bound to the TypeASN1 that called it.
		/// </summary>
		protected BACnet_ComplexAckPdu(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Calls SetValue on the child stored at the index, so setting an optional field such
			// as SequenceNumber writes into the existing child object rather than creating one.
			this.InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		/**
		 * @brief BACnetLabel("pdu-type") BACnetTag(0)
		 * BACnet Type = BACnet__ComplexACK_PDU_pdu_type
		 * @return BACnet_ComplexAckPduType
		 */
		[BACnetLabel("pdu-type")]
		[PropertyOrder(0)]
		[BACnetTag(0)]
		[Description("BACnet Type = BACnet__ComplexACK_PDU_pdu_type")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ComplexAckPduType PduType 
		{
			get { return GetBACnetPduType(); }
			set { SetBACnetPduType(value); }
		}
		/**
		 * @brief BACnetLabel("segmented-message") BACnetTag(1)
		 * BACnet Type = BACnet_Boolean
		 * @return BACnet_Boolean
		 */
		[BACnetLabel("segmented-message")]
		[PropertyOrder(1)]
		[BACnetTag(1)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean SegmentedMessage 
		{
			get { return GetBACnetSegmentedMessage(); }
			set { SetBACnetSegmentedMessage(value); }
		}
		/**
		 * @brief BACnetLabel("more-follows") BACnetTag(2)
		 * BACnet Type = BACnet_Boolean
		 * @return BACnet_Boolean
		 */
		[BACnetLabel("more-follows")]
		[PropertyOrder(2)]
		[BACnetTag(2)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean MoreFollows 
		{
			get { return GetBACnetMoreFollows(); }
			set { SetBACnetMoreFollows(value); }
		}
		/**
		 * @brief BACnetLabel("reserved") BACnetTag(3)
		 * BACnet Type = BACnet__ComplexACK_PDU_reserved
		 * @return BACnet_ComplexAckPduReserved
		 */
		[BACnetLabel("reserved")]
		[PropertyOrder(3)]
		[BACnetTag(3)]
		[Description("BACnet Type = BACnet__ComplexACK_PDU_reserved")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ComplexAckPduReserved Reserved 
		{
			get { return GetBACnetReserved(); }
			set { SetBACnetReserved(value); }
		}
		/**
		 * @brief BACnetLabel("invokeID") BACnetTag(4)
		 * BACnet Type = BACnet__ComplexACK_PDU_invokeID
		 * @return BACnet_ComplexAckPduInvokeId
		 */
		[BACnetLabel("invokeID")]
		[PropertyOrder(4)]
		[BACnetTag(4)]
		[Description("BACnet Type = BACnet__ComplexACK_PDU_invokeID")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ComplexAckPduInvokeId InvokeId 
		{
			get { return GetBACnetInvokeId(); }
			set { SetBACnetInvokeId(value); }
		}
		/**
		 * @brief BACnetLabel("sequence-number") BACnetOptional(true) BACnetTag(5)
		 * BACnet Type = BACnet__ComplexACK_PDU_sequence_number
		 * @return BACnet_ComplexAckPduSequenceNumber
		 */
		[BACnetLabel("sequence-number")]
		[BACnetOptional(true)]
		[DisplayName("SequenceNumber*")]
		[PropertyOrder(5)]
		[BACnetTag(5)]
		[Description("BACnet Type = BACnet__ComplexACK_PDU_sequence_number")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ComplexAckPduSequenceNumber SequenceNumber 
		{
			// Index 5 comes from EnumChoice.SequenceNumber, and this class keeps no separate
			// record of whether the optional field is present.
			get { return GetBACnetSequenceNumber(); }
			set { SetBACnetSequenceNumber(value); }
		}
		/**
		 * @brief BACnetLabel("proposed-window-size") BACnetOptional(true) BACnetTag(6)
		 * BACnet Type = BACnet__ComplexACK_PDU_proposed_window_size
		 * @return BACnet_ComplexAckPduProposedWindowSize
		 */
		[BACnetLabel("proposed-window-size")]
		[BACnetOptional(true)]
		[DisplayName("ProposedWindowSize*")]
		[PropertyOrder(6)]
		[BACnetTag(6)]
		[Description("BACnet Type = BACnet__ComplexACK_PDU_proposed_window_size")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ComplexAckPduProposedWindowSize ProposedWindowSize 
		{
			// Reads index 6. The value is limited to 1 through 127 by
			// BACnet_ComplexAckPduProposedWindowSize, so 16 is within range and 128 is not.
			get { return GetBACnetProposedWindowSize(); }
			set { SetBACnetProposedWindowSize(value); }
		}
		/**
		 * @brief BACnetLabel("service-ACK-choice") BACnetTag(7)
		 * BACnet Type = BACnet_ConfirmedServiceChoice
		 * @return BACnet_ConfirmedServiceChoice
		 */
		[BACnetLabel("service-ACK-choice")]
		[PropertyOrder(7)]
		[BACnetTag(7)]
		[Description("BACnet Type = BACnet_ConfirmedServiceChoice")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ConfirmedServiceChoice ServiceAckChoice 
		{
			get { return GetBACnetServiceAckChoice(); }
			set { SetBACnetServiceAckChoice(value); }
		}
		/**
		 * @brief BACnetLabel("service-ACK") BACnetTag(8)
		 * BACnet Type = BACnet__Confirmed_Service_ACK
		 * @return BACnet_ConfirmedServiceAck
		 */
		[BACnetLabel("service-ACK")]
		[PropertyOrder(8)]
		[BACnetTag(8)]
		[Description("BACnet Type = BACnet__Confirmed_Service_ACK")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ConfirmedServiceAck ServiceAck 
		{
			get { return GetBACnetServiceAck(); }
			set { SetBACnetServiceAck(value); }
		}
		public BACnet_ComplexAckPduType GetBACnetPduType ()
		{
			// The cast throws InvalidCastException if index 0 holds a type other than
			// BACnet_ComplexAckPduType.
			return (BACnet_ComplexAckPduType)GetIndexValue(EnumChoice.PduType); 
		}
		public BACnet_Boolean GetBACnetSegmentedMessage ()
		{
			return (BACnet_Boolean)GetIndexValue(EnumChoice.SegmentedMessage); 
		}
		public BACnet_Boolean GetBACnetMoreFollows ()
		{
			return (BACnet_Boolean)GetIndexValue(EnumChoice.MoreFollows); 
		}
		public BACnet_ComplexAckPduReserved GetBACnetReserved ()
		{
			return (BACnet_ComplexAckPduReserved)GetIndexValue(EnumChoice.Reserved); 
		}
		public BACnet_ComplexAckPduInvokeId GetBACnetInvokeId ()
		{
			return (BACnet_ComplexAckPduInvokeId)GetIndexValue(EnumChoice.InvokeId); 
		}
		public BACnet_ComplexAckPduSequenceNumber GetBACnetSequenceNumber ()
		{
			return (BACnet_ComplexAckPduSequenceNumber)GetIndexValue(EnumChoice.SequenceNumber); 
		}
		public BACnet_ComplexAckPduProposedWindowSize GetBACnetProposedWindowSize ()
		{
			return (BACnet_ComplexAckPduProposedWindowSize)GetIndexValue(EnumChoice.ProposedWindowSize); 
		}
		public BACnet_ConfirmedServiceChoice GetBACnetServiceAckChoice ()
		{
			return (BACnet_ConfirmedServiceChoice)GetIndexValue(EnumChoice.ServiceAckChoice); 
		}
		public BACnet_ConfirmedServiceAck GetBACnetServiceAck ()
		{
			return (BACnet_ConfirmedServiceAck)GetIndexValue(EnumChoice.ServiceAck); 
		}
		public void SetBACnetPduType(object aValue)
		{
			SetIndexValue(EnumChoice.PduType, aValue); 
		}
		
		public void SetBACnetSegmentedMessage(object aValue)
		{
			SetIndexValue(EnumChoice.SegmentedMessage, aValue); 
		}
		
		public void SetBACnetMoreFollows(object aValue)
		{
			SetIndexValue(EnumChoice.MoreFollows, aValue); 
		}
		
		public void SetBACnetReserved(object aValue)
		{
			SetIndexValue(EnumChoice.Reserved, aValue); 
		}
		
		public void SetBACnetInvokeId(object aValue)
		{
			SetIndexValue(EnumChoice.InvokeId, aValue); 
		}
		
		public void SetBACnetSequenceNumber(object aValue)
		{
			SetIndexValue(EnumChoice.SequenceNumber, aValue); 
		}
		
		public void SetBACnetProposedWindowSize(object aValue)
		{
			SetIndexValue(EnumChoice.ProposedWindowSize, aValue); 
		}
		
		public void SetBACnetServiceAckChoice(object aValue)
		{
			SetIndexValue(EnumChoice.ServiceAckChoice, aValue); 
		}
		
		public void SetBACnetServiceAck(object aValue)
		{
			// Any argument type compiles here because aValue is object, and what SetValue accepts
			// is decided by the child at index 8.
			SetIndexValue(EnumChoice.ServiceAck, aValue); 
		}
	}
}
