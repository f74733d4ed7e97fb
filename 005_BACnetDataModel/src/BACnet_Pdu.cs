/*
 * Models a BACnet protocol data unit as an ASN.1 choice whose alternatives are keyed by the
 * EnumChoice tags. Typed getters and setters cast or store the value held for a tag. The invalid
 * and raw packet alternatives sit in plain properties instead. The helper methods build a reply
 * (complex ack, simple ack, error, reject or abort) from a received confirmed request. Each one
 * selects the reply alternative on this object and copies the request's invoke id, and where
 * relevant its service choice, into it. The nested TypeASN1 registers each alternative's label,
 * tag and element type; the attributes, registrations and accessors must all agree on those tags.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel {
	public class BACnet_Pdu : Choice	{
		/// <summary>
		/// Shared type descriptor built once; the public constructor hands it to every default
		/// instance, and its constructor registers all eleven tags.
		/// </summary>
		public static readonly BACnet_Pdu.TypeASN1 AsnType = new BACnet_Pdu.TypeASN1("BACnet_Pdu");

		public BACnet_Pdu(): this(AsnType)
		{
		}
		protected BACnet_Pdu(BACnet_Pdu.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		#region BACnet properties

		/// <summary>
		/// The addresses are ordinary auto-properties kept beside the choice; TypeASN1 does not
		/// register them as alternatives.
		/// </summary>
		public Address SourceAddress { get; set; }
		public Address DestinationAddress { get; set; }

		/// <summary>
		/// Each alternative property's BACnetTag must equal its EnumChoice value, because the
		/// accessors index the choice by EnumChoice while the attribute describes the same
		/// alternative; here tag 0 is ConfirmedRequestPdu.
		/// </summary>
		[BACnetLabel("confirmed-request-PDU")]
		[BACnetTag(0)]
		[Description("BACnet Type = BACnet_ConfirmedRequestPdu")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_ConfirmedRequestPdu ConfirmedRequestPdu
		{
			get
			{
				return GetBACnetConfirmedRequestPdu();
			}
			set
			{
				SetBACnetConfirmedRequestPdu(value);
			}
		}

		[BACnetLabel("unconfirmed-request-PDU")]
		[BACnetTag(1)]
		[Description("BACnet Type = BACnet__Unconfirmed_Request_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_UnconfirmedRequestPdu UnconfirmedRequestPdu
		{
			get
			{
				return GetBACnetUnconfirmedRequestPdu();
			}
			set
			{
				SetBACnetUnconfirmedRequestPdu(value);
			}
		}

		[BACnetLabel("simpleACK-PDU")]
		[BACnetTag(2)]
		[Description("BACnet Type = BACnet__SimpleACK_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_SimpleAckPdu SimpleAckPdu
		{
			get
			{
				return GetBACnetSimpleAckPdu();
			}
			set
			{
				SetBACnetSimpleAckPdu(value);
			}
		}

		[BACnetLabel("complexACK-PDU")]
		[BACnetTag(3)]
		[Description("BACnet Type = BACnet__ComplexACK_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_ComplexAckPdu ComplexAckPdu
		{
			get
			{
				return GetBACnetComplexAckPdu();
			}
			set
			{
				SetBACnetComplexAckPdu(value);
			}
		}

		[BACnetLabel("segmentAck-PDU")]
		[BACnetTag(4)]
		[Description("BACnet Type = BACnet__SegmentACK_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_SegmentAckPdu SegmentAckPdu
		{
			get
			{
				return GetBACnetSegmentAckPdu();
			}
			set
			{
				SetBACnetSegmentAckPdu(value);
			}
		}

		[BACnetLabel("error-PDU")]
		[BACnetTag(5)]
		[Description("BACnet Type = BACnet__Error_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_ErrorPdu ErrorPdu
		{
			get
			{
				return GetBACnetErrorPdu();
			}
			set
			{
				SetBACnetErrorPdu(value);
			}
		}

		[BACnetLabel("reject-PDU")]
		[BACnetTag(6)]
		[Description("BACnet Type = BACnet__Reject_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_RejectPdu RejectPdu
		{
			get
			{
				return GetBACnetRejectPdu();
			}
			set
			{
				SetBACnetRejectPdu(value);
			}
		}

		[BACnetLabel("abort-PDU")]
		[BACnetTag(7)]
		[Description("BACnet Type = BACnet__Abort_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_AbortPdu AbortPdu
		{
			get
			{
				return GetBACnetAbortPdu();
			}
			set
			{
				SetBACnetAbortPdu(value);
			}
		}

		/// <summary>
		/// Tags 8 and 9 are registered in TypeASN1 with no element type, so their bodies live in
		/// these auto-properties rather than going through GetIndexValue.
		/// </summary>
		[BACnetLabel("invalidPacket-PDU")]
		[BACnetTag(8)]
		[Description("BACnet Type = InvalidPacket_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public InvalidPacketPdu InvalidPacketPdu { get; set; }

		[BACnetLabel("rawPacket-PDU")]
		[BACnetTag(9)]
		[Description("BACnet Type = RawPacket_PDU")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public RawPacketPdu RawPacketPdu { get; set; }

		public BACnet_AbortPdu GetBACnetAbortPdu() {
			return (BACnet_AbortPdu)GetIndexValue(EnumChoice.AbortPdu);
		}
		public BACnet_ComplexAckPdu GetBACnetComplexAckPdu() {
			return (BACnet_ComplexAckPdu)GetIndexValue(EnumChoice.ComplexAckPdu);
		}
		public BACnet_ConfirmedRequestPdu GetBACnetConfirmedRequestPdu() {
			return (BACnet_ConfirmedRequestPdu)GetIndexValue(EnumChoice.ConfirmedRequestPdu);
		}
		public BACnet_ErrorPdu GetBACnetErrorPdu() {
			return (BACnet_ErrorPdu)GetIndexValue(EnumChoice.ErrorPdu);
		}
		public BACnet_RejectPdu GetBACnetRejectPdu() {
			return (BACnet_RejectPdu)GetIndexValue(EnumChoice.RejectPdu);
		}
		public BACnet_SegmentAckPdu GetBACnetSegmentAckPdu() {
			return (BACnet_SegmentAckPdu)GetIndexValue(EnumChoice.SegmentAckPdu);
		}
		public BACnet_SimpleAckPdu GetBACnetSimpleAckPdu() {
			return (BACnet_SimpleAckPdu)GetIndexValue(EnumChoice.SimpleAckPdu);
		}
		public BACnet_UnconfirmedRequestPdu GetBACnetUnconfirmedRequestPdu() {
			return (BACnet_UnconfirmedRequestPdu)GetIndexValue(EnumChoice.UnconfirmedRequestPdu);
		}
		/// <summary>
		/// Read path: passes false to InternalGetSetIndexValue, the call the parameterless Set
		/// methods make with true; each typed getter casts this result, so a stored object of
		/// another type makes the cast throw.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
			return InternalGetSetIndexValue((int)aIndex, false);
		}
		/// <summary>
		/// Parameterless setters select an alternative by passing true to InternalGetSetIndexValue
		/// and return the body cast to its type; the reply helpers below fill in the object
		/// returned here.
		/// </summary>
		public BACnet_AbortPdu SetBACnetAbortPdu() {
			return (BACnet_AbortPdu)SetIndexValue(EnumChoice.AbortPdu);
		}
		/// <summary>
		/// Value setters hand the given object to the base SetIndexValue under the tag instead of
		/// returning a body.
		/// </summary>
		public void SetBACnetAbortPdu(object aValue) {
			SetIndexValue(EnumChoice.AbortPdu, aValue);
		}
		public BACnet_ComplexAckPdu SetBACnetComplexAckPdu() {
			return (BACnet_ComplexAckPdu)SetIndexValue(EnumChoice.ComplexAckPdu);
		}
		public void SetBACnetComplexAckPdu(object aValue) {
			SetIndexValue(EnumChoice.ComplexAckPdu, aValue);
		}
		public BACnet_ConfirmedRequestPdu SetBACnetConfirmedRequestPdu() {
			return (BACnet_ConfirmedRequestPdu)SetIndexValue(EnumChoice.ConfirmedRequestPdu);
		}
		public void SetBACnetConfirmedRequestPdu(object aValue) {
			SetIndexValue(EnumChoice.ConfirmedRequestPdu, aValue);
		}
		public BACnet_ErrorPdu SetBACnetErrorPdu() {
			return (BACnet_ErrorPdu)SetIndexValue(EnumChoice.ErrorPdu);
		}
		public void SetBACnetErrorPdu(object aValue) {
			SetIndexValue(EnumChoice.ErrorPdu, aValue);
		}
		public BACnet_RejectPdu SetBACnetRejectPdu() {
			return (BACnet_RejectPdu)SetIndexValue(EnumChoice.RejectPdu);
		}
		public void SetBACnetRejectPdu(object aValue) {
			SetIndexValue(EnumChoice.RejectPdu, aValue);
		}
		public BACnet_SegmentAckPdu SetBACnetSegmentAckPdu() {
			return (BACnet_SegmentAckPdu)SetIndexValue(EnumChoice.SegmentAckPdu);
		}
		public void SetBACnetSegmentAckPdu(object aValue) {
			SetIndexValue(EnumChoice.SegmentAckPdu, aValue);
		}
		public BACnet_SimpleAckPdu SetBACnetSimpleAckPdu() {
			return (BACnet_SimpleAckPdu)SetIndexValue(EnumChoice.SimpleAckPdu);
		}
		public void SetBACnetSimpleAckPdu(object aValue) {
			SetIndexValue(EnumChoice.SimpleAckPdu, aValue);
		}
		public BACnet_UnconfirmedRequestPdu SetBACnetUnconfirmedRequestPdu() {
			return (BACnet_UnconfirmedRequestPdu)SetIndexValue(EnumChoice.UnconfirmedRequestPdu);
		}
		public void SetBACnetUnconfirmedRequestPdu(object aValue) {
			SetIndexValue(EnumChoice.UnconfirmedRequestPdu, aValue);
		}

		/// <summary>
		/// Builds the invalid-packet body with PduType 8. The uint? cast means none of this class's
		/// EnumChoice overloads match, so the selection goes to an inherited SetIndexValue
		/// overload. The body is then kept in the auto-property because tag 8 has no registered
		/// element type.
		/// </summary>
		public void SetInvalidPacketPdu(uint aInvokeId, FenreTecStatus aReason) {
			var InvalidPacketPdu = new InvalidPacketPdu {InvokeId = aInvokeId, PduType = (uint)EnumChoice.InvalidPacketPdu, InvalidPacketReason = aReason};
			SetIndexValue((uint?)EnumChoice.InvalidPacketPdu);
			this.InvalidPacketPdu = InvalidPacketPdu;
		}

		public ObjectASN1 SetIndexValue(EnumChoice aIndex) {
			return InternalGetSetIndexValue((int)aIndex, true);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue) {
			base.SetIndexValue((int)aIndex, aValue);
		}
		#endregion
		#region BACnetHelper Properties

		/// <summary>
		/// Selects the complex-ack alternative on this PDU, then copies the request's invoke id and
		/// service choice into it; GetChoiceTag is read only after that selection. The service-ack
		/// body is switched to the alternative numbered by that service choice. For example, a
		/// request whose service choice value is 12 yields a body with alternative 12 selected,
		/// which is returned for the caller to fill.
		/// </summary>
		public BACnet_ConfirmedServiceAck SetBACnetComplexAckPdu(BACnet_ConfirmedRequestPdu aConfirmedServicePdu) {
			var xComplexAckPdu = SetBACnetComplexAckPdu();
			xComplexAckPdu.SetBACnetPduType(GetChoiceTag());
			xComplexAckPdu.SetBACnetInvokeId(aConfirmedServicePdu.GetBACnetInvokeId());
			xComplexAckPdu.SetBACnetServiceAckChoice(aConfirmedServicePdu.GetBACnetServiceChoice());
			xComplexAckPdu.GetBACnetServiceAck().SetIndexValue(xComplexAckPdu.GetBACnetServiceAckChoice().GetUInt32Value());
			return xComplexAckPdu.GetBACnetServiceAck();
		}

		/// <summary>
		/// Same steps as the complex-ack helper, for an error reply. The request's invoke id
		/// becomes the original invoke id and its service choice becomes the error choice. The
		/// error body is switched to the alternative numbered by that choice before it is returned.
		/// </summary>
		public BACnetErrors SetBACnetErrorPdu(BACnet_ConfirmedRequestPdu aConfirmedServicePdu) {
			var xErrorPdu = SetBACnetErrorPdu();
			xErrorPdu.SetBACnetPduType(GetChoiceTag());
			xErrorPdu.SetBACnetOriginalInvokeId(aConfirmedServicePdu.GetBACnetInvokeId());
			xErrorPdu.SetBACnetErrorChoice(aConfirmedServicePdu.GetBACnetServiceChoice());
			xErrorPdu.GetBACnetError().SetIndexValue(xErrorPdu.GetBACnetErrorChoice().GetUInt32Value());
			return xErrorPdu.GetBACnetError();
		}
		/// <summary>
		/// Name-based overload: looks the reason name up in BACnet_RejectReason's descriptor and
		/// passes the resulting uint? index on unchanged.
		/// </summary>
		public BACnet_RejectPdu SetBACnetRejectPdu(BACnet_ConfirmedRequestPdu aConfirmedServicePdu, String aRejectReason) {
			return SetBACnetRejectPdu(aConfirmedServicePdu, BACnet_RejectReason.AsnType.GetIndex(aRejectReason));
		}
		/// <summary>
		/// Unlike the ack and error helpers, the reject reply copies no service choice, only the
		/// invoke id and reason, and it returns the whole reject PDU rather than an inner body.
		/// </summary>
		public BACnet_RejectPdu SetBACnetRejectPdu(BACnet_ConfirmedRequestPdu aConfirmedServicePdu, uint? aRejectReason) {
			var xRejectPdu = SetBACnetRejectPdu();
			xRejectPdu.SetBACnetPduType(GetChoiceTag());
			xRejectPdu.SetBACnetOriginalInvokeId(aConfirmedServicePdu.GetBACnetInvokeId());
			xRejectPdu.SetBACnetRejectReason(aRejectReason);
			return xRejectPdu;
		}
		/// <summary>
		/// A simple ack has no body, so nothing is returned; the service choice is passed as its
		/// uint value, where the complex-ack helper passes the choice object itself.
		/// </summary>
		public void SetBACnetSimpleAckPdu(BACnet_ConfirmedRequestPdu aConfirmedServicePdu) {
			var xSimpleAckPdu = SetBACnetSimpleAckPdu();
			xSimpleAckPdu.SetBACnetPduType(GetChoiceTag());
			xSimpleAckPdu.SetBACnetInvokeId(aConfirmedServicePdu.GetBACnetInvokeId());
			xSimpleAckPdu.SetBACnetServiceAckChoice(aConfirmedServicePdu.GetBACnetServiceChoice().GetUInt32Value());
		}

		/// <summary>
		/// The abort overloads are protected, so only this class and its subclasses can build
		/// aborts; the reason name is resolved through BACnet_AbortReason's descriptor, the way the
		/// reject overload does it.
		/// </summary>
		protected void SetBACnetAbortPdu(BACnet_ConfirmedRequestPdu aConfirmedServicePdu, bool aServer, String aAbortReason) {
			SetBACnetAbortPdu(aConfirmedServicePdu, aServer, BACnet_AbortReason.AsnType.GetIndex(aAbortReason));
		}
		protected void SetBACnetAbortPdu(BACnet_ConfirmedRequestPdu aConfirmedServicePdu, bool aServer, uint? aAbortReason) {
			var xAbortPdu = SetBACnetAbortPdu();
			xAbortPdu.SetBACnetPduType(GetChoiceTag());
			xAbortPdu.SetBACnetServer(aServer);
			xAbortPdu.SetBACnetOriginalInvokeId(aConfirmedServicePdu.GetBACnetInvokeId());
			xAbortPdu.SetBACnetAbortReason(aAbortReason);
		}
		protected void SetBACnetAbortPdu(BACnet_ComplexAckPdu aComplexAckPdu, bool aServer, String aAbortReason) {
			SetBACnetAbortPdu(aComplexAckPdu, aServer, BACnet_AbortReason.AsnType.GetIndex(aAbortReason));
		}
		/// <summary>
		/// Selects the abort alternative with SetBACnetAbortPdu, like the
		/// request overload above.
		/// </summary>
		protected void SetBACnetAbortPdu(BACnet_ComplexAckPdu aComplexAckPdu, bool aServer, uint? aAbortReason) {
			var xAbortPdu = SetBACnetAbortPdu();
			xAbortPdu.SetBACnetPduType(GetChoiceTag());
			xAbortPdu.SetBACnetServer(aServer);
			// The original invoke id comes from the complex ack itself here, not from a request.
			xAbortPdu.SetBACnetOriginalInvokeId(aComplexAckPdu.GetBACnetInvokeId());
			xAbortPdu.SetBACnetAbortReason(aAbortReason);
		}
		#endregion

		/// <summary>
		/// Registrations follow tags 0 to 10; tags 8 to 10 get a null element type, and
		/// RequestStatus (tag 10) has no property or accessor in this class.
		/// </summary>
		public class TypeASN1 : Choice.TypeASN1 	{
			public TypeASN1(string aClassName) : base(aClassName) {
				AddField("confirmed-request-PDU", (uint)EnumChoice.ConfirmedRequestPdu, BACnet_ConfirmedRequestPdu.AsnType);
				AddField("unconfirmed-request-PDU", (uint)EnumChoice.UnconfirmedRequestPdu, BACnet_UnconfirmedRequestPdu.AsnType);
				AddField("simpleACK-PDU", (uint)EnumChoice.SimpleAckPdu, BACnet_SimpleAckPdu.AsnType);
				AddField("complexACK-PDU", (uint)EnumChoice.ComplexAckPdu, BACnet_ComplexAckPdu.AsnType);
				AddField("segmentAck-PDU", (uint)EnumChoice.SegmentAckPdu, BACnet_SegmentAckPdu.AsnType);
				AddField("error-PDU", (uint)EnumChoice.ErrorPdu, BACnet_ErrorPdu.AsnType);
				AddField("reject-PDU", (uint)EnumChoice.RejectPdu, BACnet_RejectPdu.AsnType);
				AddField("abort-PDU", (uint)EnumChoice.AbortPdu, BACnet_AbortPdu.AsnType);
				AddField("invalidPacket-PDU", (uint)EnumChoice.InvalidPacketPdu, null);
				AddField("rawPacket-PDU", (uint)EnumChoice.RawPacketPdu, null);
				AddField("requestStatus-PDU", (uint)EnumChoice.RequestStatus, null);
			}
			/// <summary>
			/// Creates a BACnet_Pdu bound to this descriptor through the protected constructor.
			/// </summary>
			public override ObjectASN1 NewObjectASN1() {
				return new BACnet_Pdu(this);
			}
		}
		/// <summary>
		/// Tag values shared by the BACnetTag attributes, the TypeASN1 registrations and every
		/// accessor; renumbering an entry must be mirrored in all three places.
		/// </summary>
		public enum EnumChoice : uint {
			ConfirmedRequestPdu = 0,
			UnconfirmedRequestPdu = 1,
			SimpleAckPdu = 2,
			ComplexAckPdu = 3,
			SegmentAckPdu = 4,
			ErrorPdu = 5,
			RejectPdu = 6,
			AbortPdu = 7,
			InvalidPacketPdu = 8,
			RawPacketPdu = 9,
			RequestStatus = 10
		}
	}
}
