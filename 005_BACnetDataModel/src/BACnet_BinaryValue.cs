/*
 * Models the BACnet binary-value object and gives typed access to its properties. A nested
 * descriptor class, built once into the static AsnType, registers thirty-two properties, each with
 * a label, a property number, a value type and whether it may be absent. Each public property
 * forwards to a GetBACnet… or SetBACnet… method. Those methods read or write the storage inherited
 * from AbstractObject through GetIndexValue or SetIndexValue, keyed by a
 * BACnet_PropertyIdentifier.EnumChoice member. Attributes on each property give a property grid
 * its category, caption, sort order and description, and repeat the label, number and optional
 * flag given to the descriptor.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	/// Declares no instance fields; every property value lives in storage inherited from
	/// AbstractObject, and this class adds the typed members and the descriptor on top of it.
	/// </summary>
	public class BACnet_BinaryValue : AbstractObject
	{

		/// <summary>
		/// One descriptor is shared by every instance and is named "BINARY-VALUE". Building it at
		/// class initialization reads the AsnType of each value type passed to AddField, so those
		/// types are initialized at that point too.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-VALUE");

		/// <summary>
		/// Protected, so instances come from derived classes, which hand their descriptor straight
		/// through to AbstractObject.
		/// </summary>
		protected BACnet_BinaryValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

		/// <summary>
		/// Extends the base descriptor with this object's property table. Because it is a public,
		/// non-sealed class with a public constructor, a derived descriptor can run these
		/// registrations and then append its own.
		/// </summary>
		public class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// The base constructor runs before any AddField call, so the base part is set up
			/// before fields are appended. The order of the AddField calls below is the order that
			/// PropertyOrder later reproduces, starting at 4 for the first field.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The arguments are the label, the BACnet property number, the value type's
				// descriptor and the optional flag. False here makes present-value one of four
				// required entries, together with status-flags, event-state and out-of-service.
				AddField("present-value", 85, BACnet_BinaryPv.AsnType, false);
				// Number 28 and the true flag match the BACnetTag(28) and BACnetOptional(true)
				// attributes on Description. Changing one side without the other leaves the
				// descriptor and the grid attributes disagreeing.
				AddField("description", 28, BACnet_CharacterString.AsnType, true);
				AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
				AddField("event-state", 36, BACnetEventState.AsnType, false);
				AddField("reliability", 103, BACnetReliability.AsnType, true);
				AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
				AddField("inactive-text", 46, BACnet_CharacterString.AsnType, true);
				AddField("active-text", 4, BACnet_CharacterString.AsnType, true);
				// Three date-time entries, change-of-state-time, time-of-state-count-reset and
				// time-of-active-time-reset, are all given the same static BACnet_DateTime.AsnType
				// instance rather than a descriptor each.
				AddField("change-of-state-time", 16, BACnet_DateTime.AsnType, true);
				// change-of-state-count, elapsed-active-time and the two minimum times use
				// BACnet_Unsigned32, while time-delay, notification-class and time-delay-normal
				// use BACnet_Unsigned. The getters cast to these same two types, so a stored value
				// must be of the type registered here.
				AddField("change-of-state-count", 15, BACnet_Unsigned32.AsnType, true);
				AddField("time-of-state-count-reset", 115, BACnet_DateTime.AsnType, true);
				AddField("elapsed-active-time", 33, BACnet_Unsigned32.AsnType, true);
				AddField("time-of-active-time-reset", 114, BACnet_DateTime.AsnType, true);
				AddField("minimum-off-time", 66, BACnet_Unsigned32.AsnType, true);
				AddField("minimum-on-time", 67, BACnet_Unsigned32.AsnType, true);
				AddField("priority-array", 87, BACnet_PriorityArray.AsnType, true);
				// relinquish-default and, below, alarm-value reuse BACnet_BinaryPv, the value type
				// of present-value, so all three getters cast to BACnet_BinaryPv.
				AddField("relinquish-default", 104, BACnet_BinaryPv.AsnType, true);
				AddField("time-delay", 113, BACnet_Unsigned.AsnType, true);
				AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
				AddField("alarm-value", 6, BACnet_BinaryPv.AsnType, true);
				AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
				// Registered twenty-second, so its PropertyOrder is 22 + 3 = 25, which is the
				// value the AckedTransitions attribute carries. Its number 0 also appears there as
				// BACnetTag(0).
				AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
				AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
				// This entry and the two event-message-text entries after it use value types built
				// for this object alone, not the shared primitive types used above.
				AddField("event-time-stamps", 130, BACnet_BinaryValueEventTimeStamps.AsnType, true);
				AddField("event-message-texts", 351, BACnet_BinaryValueEventMessageTexts.AsnType, true);
				AddField("event-message-texts-config", 352, BACnet_BinaryValueEventMessageTextsConfig.AsnType, true);
				AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
				// Registered before event-algorithm-inhibit even though its number, 355, is higher
				// than 354. PropertyOrder follows registration order, giving 31 here and 32 for
				// event-algorithm-inhibit.
				AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
				AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);
				AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true);
				AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
				// The last of the thirty-two entries, at position 32, hence PropertyOrder 35 on
				// ProfileName. A field appended after it would take 36.
				AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
			}
		}

		/// <summary>
		/// Each property carries the same attribute set. Category groups it under BACnet in a
		/// property grid, BACnetLabel and BACnetTag repeat the label and number given to AddField,
		/// and BACnetOptional(true) mirrors the optional flag.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("acked-transitions")]
		[BACnetTag(0)]
		[BACnetOptional(true)]
		[DisplayName("AckedTransitions*")]
		[PropertyOrder(25)]
		[Description("BACnet Type = BACnet_EventTransitionBits")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_EventTransitionBits AckedTransitions
		{
			// Reads go through the typed getter rather than the store directly, so each property's
			// cast lives in one place.
			get { return GetBACnetAckedTransitions(); }
			// value arrives typed as BACnet_EventTransitionBits, but the setter it is passed to
			// accepts Object and does no type check of its own.
			set { SetBACnetAckedTransitions(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("active-text")]
		[BACnetTag(4)]
		[BACnetOptional(true)]
		[DisplayName("ActiveText*")]
		[PropertyOrder(11)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString ActiveText
		{
			get { return GetBACnetActiveText(); }
			set { SetBACnetActiveText(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("alarm-value")]
		[BACnetTag(6)]
		[BACnetOptional(true)]
		[DisplayName("AlarmValue*")]
		[PropertyOrder(23)]
		[Description("BACnet Type = BACnet_BinaryPv")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_BinaryPv AlarmValue
		{
			get { return GetBACnetAlarmValue(); }
			set { SetBACnetAlarmValue(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("change-of-state-count")]
		[BACnetTag(15)]
		[BACnetOptional(true)]
		[DisplayName("ChangeOfStateCount*")]
		[PropertyOrder(13)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 ChangeOfStateCount
		{
			get { return GetBACnetChangeOfStateCount(); }
			set { SetBACnetChangeOfStateCount(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("change-of-state-time")]
		[BACnetTag(16)]
		[BACnetOptional(true)]
		[DisplayName("ChangeOfStateTime*")]
		[PropertyOrder(12)]
		[Description("BACnet Type = BACnet_DateTime")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_DateTime ChangeOfStateTime
		{
			get { return GetBACnetChangeOfStateTime(); }
			set { SetBACnetChangeOfStateTime(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("description")]
		[BACnetTag(28)]
		[BACnetOptional(true)]
		[DisplayName("Description*")]
		[PropertyOrder(5)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString Description
		{
			get { return GetBACnetDescription(); }
			set { SetBACnetDescription(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("elapsed-active-time")]
		[BACnetTag(33)]
		[BACnetOptional(true)]
		[DisplayName("ElapsedActiveTime*")]
		[PropertyOrder(15)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 ElapsedActiveTime
		{
			get { return GetBACnetElapsedActiveTime(); }
			set { SetBACnetElapsedActiveTime(value); }
		}

		/// <summary>
		/// PropertyOrder 32 puts this after EventAlgorithmInhibitRef (31) in the grid, although it
		/// is declared before it here.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-algorithm-inhibit")]
		[BACnetTag(354)]
		[BACnetOptional(true)]
		[DisplayName("EventAlgorithmInhibit*")]
		[PropertyOrder(32)]
		[Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean EventAlgorithmInhibit
		{
			get { return GetBACnetEventAlgorithmInhibit(); }
			set { SetBACnetEventAlgorithmInhibit(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("event-algorithm-inhibit-ref")]
		[BACnetTag(355)]
		[BACnetOptional(true)]
		[DisplayName("EventAlgorithmInhibitRef*")]
		[PropertyOrder(31)]
		[Description("BACnet Type = BACnet_ObjectPropertyReference")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
		{
			get { return GetBACnetEventAlgorithmInhibitRef(); }
			set { SetBACnetEventAlgorithmInhibitRef(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("event-detection-enable")]
		[BACnetTag(353)]
		[BACnetOptional(true)]
		[DisplayName("EventDetectionEnable*")]
		[PropertyOrder(30)]
		[Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean EventDetectionEnable
		{
			get { return GetBACnetEventDetectionEnable(); }
			set { SetBACnetEventDetectionEnable(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("event-enable")]
		[BACnetTag(35)]
		[BACnetOptional(true)]
		[DisplayName("EventEnable*")]
		[PropertyOrder(24)]
		[Description("BACnet Type = BACnet_EventTransitionBits")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_EventTransitionBits EventEnable
		{
			get { return GetBACnetEventEnable(); }
			set { SetBACnetEventEnable(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("event-message-texts")]
		[BACnetTag(351)]
		[BACnetOptional(true)]
		[DisplayName("EventMessageTexts*")]
		[PropertyOrder(28)]
		[Description("BACnet Type = BACnet_BINARY_VALUE_event_message_texts")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_BinaryValueEventMessageTexts EventMessageTexts
		{
			get { return GetBACnetEventMessageTexts(); }
			set { SetBACnetEventMessageTexts(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("event-message-texts-config")]
		[BACnetTag(352)]
		[BACnetOptional(true)]
		[DisplayName("EventMessageTextsConfig*")]
		[PropertyOrder(29)]
		[Description("BACnet Type = BACnet_BINARY_VALUE_event_message_texts_config")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_BinaryValueEventMessageTextsConfig EventMessageTextsConfig
		{
			get { return GetBACnetEventMessageTextsConfig(); }
			set { SetBACnetEventMessageTextsConfig(value); }
		}

		/// <summary>
		/// Required: it has no BACnetOptional and no DisplayName, matching the false flag given to
		/// AddField for event-state, which is the fourth entry and so gets order 7.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-state")]
		[BACnetTag(36)]
		[PropertyOrder(7)]
		[Description("BACnet Type = BACnet_EventState")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnetEventState EventState
		{
			get { return GetBACnetEventState(); }
			set { SetBACnetEventState(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("event-time-stamps")]
		[BACnetTag(130)]
		[BACnetOptional(true)]
		[DisplayName("EventTimeStamps*")]
		[PropertyOrder(27)]
		[Description("BACnet Type = BACnet_BINARY_VALUE_event_time_stamps")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_BinaryValueEventTimeStamps EventTimeStamps
		{
			get { return GetBACnetEventTimeStamps(); }
			set { SetBACnetEventTimeStamps(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("inactive-text")]
		[BACnetTag(46)]
		[BACnetOptional(true)]
		[DisplayName("InactiveText*")]
		[PropertyOrder(10)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString InactiveText
		{
			get { return GetBACnetInactiveText(); }
			set { SetBACnetInactiveText(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("minimum-off-time")]
		[BACnetTag(66)]
		[BACnetOptional(true)]
		[DisplayName("MinimumOffTime*")]
		[PropertyOrder(17)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 MinimumOffTime
		{
			get { return GetBACnetMinimumOffTime(); }
			set { SetBACnetMinimumOffTime(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("minimum-on-time")]
		[BACnetTag(67)]
		[BACnetOptional(true)]
		[DisplayName("MinimumOnTime*")]
		[PropertyOrder(18)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 MinimumOnTime
		{
			get { return GetBACnetMinimumOnTime(); }
			set { SetBACnetMinimumOnTime(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("notification-class")]
		[BACnetTag(17)]
		[BACnetOptional(true)]
		[DisplayName("NotificationClass*")]
		[PropertyOrder(22)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned NotificationClass
		{
			get { return GetBACnetNotificationClass(); }
			set { SetBACnetNotificationClass(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("notify-type")]
		[BACnetTag(72)]
		[BACnetOptional(true)]
		[DisplayName("NotifyType*")]
		[PropertyOrder(26)]
		[Description("BACnet Type = BACnet_NotifyType")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_NotifyType NotifyType
		{
			get { return GetBACnetNotifyType(); }
			set { SetBACnetNotifyType(value); }
		}

		/// <summary>
		/// Required and ordered 9, the last of the four required entries in descriptor order. Every
		/// entry after it is optional.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("out-of-service")]
		[BACnetTag(81)]
		[PropertyOrder(9)]
		[Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean OutOfService
		{
			get { return GetBACnetOutOfService(); }
			set { SetBACnetOutOfService(value); }
		}

		/// <summary>
		/// PropertyOrder 4 is the lowest used in this class because present-value is the first
		/// AddField entry, so it sorts above the other properties declared here.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("present-value")]
		[BACnetTag(85)]
		[PropertyOrder(4)]
		[Description("BACnet Type = BACnet_BinaryPv")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_BinaryPv PresentValue
		{
			get { return GetBACnetPresentValue(); }
			set { SetBACnetPresentValue(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("priority-array")]
		[BACnetTag(87)]
		[BACnetOptional(true)]
		[DisplayName("PriorityArray*")]
		[PropertyOrder(19)]
		[Description("BACnet Type = BACnet_PriorityArray")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_PriorityArray PriorityArray
		{
			get { return GetBACnetPriorityArray(); }
			set { SetBACnetPriorityArray(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("profile-name")]
		[BACnetTag(168)]
		[BACnetOptional(true)]
		[DisplayName("ProfileName*")]
		[PropertyOrder(35)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString ProfileName
		{
			get { return GetBACnetProfileName(); }
			set { SetBACnetProfileName(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("reliability")]
		[BACnetTag(103)]
		[BACnetOptional(true)]
		[DisplayName("Reliability*")]
		[PropertyOrder(8)]
		[Description("BACnet Type = BACnetReliability")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnetReliability Reliability
		{
			get { return GetBACnetReliability(); }
			set { SetBACnetReliability(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("reliability-evaluation-inhibit")]
		[BACnetTag(357)]
		[BACnetOptional(true)]
		[DisplayName("ReliabilityEvaluationInhibit*")]
		[PropertyOrder(34)]
		[Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean ReliabilityEvaluationInhibit
		{
			get { return GetBACnetReliabilityEvaluationInhibit(); }
			set { SetBACnetReliabilityEvaluationInhibit(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("relinquish-default")]
		[BACnetTag(104)]
		[BACnetOptional(true)]
		[DisplayName("RelinquishDefault*")]
		[PropertyOrder(20)]
		[Description("BACnet Type = BACnet_BinaryPv")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_BinaryPv RelinquishDefault
		{
			get { return GetBACnetRelinquishDefault(); }
			set { SetBACnetRelinquishDefault(value); }
		}

		/// <summary>
		/// Required and ordered 6 as the third descriptor entry, between Description (5) and
		/// EventState (7).
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("status-flags")]
		[BACnetTag(111)]
		[PropertyOrder(6)]
		[Description("BACnet Type = BACnetStatusFlags")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnetStatusFlags StatusFlags
		{
			get { return GetBACnetStatusFlags(); }
			set { SetBACnetStatusFlags(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("time-delay")]
		[BACnetTag(113)]
		[BACnetOptional(true)]
		[DisplayName("TimeDelay*")]
		[PropertyOrder(21)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned TimeDelay
		{
			get { return GetBACnetTimeDelay(); }
			set { SetBACnetTimeDelay(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("time-delay-normal")]
		[BACnetTag(356)]
		[BACnetOptional(true)]
		[DisplayName("TimeDelayNormal*")]
		[PropertyOrder(33)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned TimeDelayNormal
		{
			get { return GetBACnetTimeDelayNormal(); }
			set { SetBACnetTimeDelayNormal(value); }
		}

		[Category("BACnet")]
		[BACnetLabel("time-of-active-time-reset")]
		[BACnetTag(114)]
		[BACnetOptional(true)]
		[DisplayName("TimeOfActiveTimeReset*")]
		[PropertyOrder(16)]
		[Description("BACnet Type = BACnet_DateTime")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_DateTime TimeOfActiveTimeReset
		{
			get { return GetBACnetTimeOfActiveTimeReset(); }
			set { SetBACnetTimeOfActiveTimeReset(value); }
		}

		/// <summary>
		/// Ordered 14, between ChangeOfStateCount (13) and ElapsedActiveTime (15), following the
		/// AddField sequence rather than the alphabetical one.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("time-of-state-count-reset")]
		[BACnetTag(115)]
		[BACnetOptional(true)]
		[DisplayName("TimeOfStateCountReset*")]
		[PropertyOrder(14)]
		[Description("BACnet Type = BACnet_DateTime")]
		[System.ComponentModel.RefreshProperties(RefreshProperties.All)]
		public BACnet_DateTime TimeOfStateCountReset
		{
			get { return GetBACnetTimeOfStateCountReset(); }
			set { SetBACnetTimeOfStateCountReset(value); }
		}

		/// <summary>
		/// Each getter fetches the stored value by the property's enumeration member and casts it
		/// to the declared type. The property number passed to AddField is not used on this path.
		/// </summary>
		public BACnet_EventTransitionBits GetBACnetAckedTransitions()
		{
			// If the stored object is of an unrelated type, this cast throws InvalidCastException
			// instead of returning a value.
			return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
		}

		public BACnet_CharacterString GetBACnetActiveText()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveText);
		}

		public BACnet_BinaryPv GetBACnetAlarmValue()
		{
			return (BACnet_BinaryPv)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValue);
		}

		public BACnet_Unsigned32 GetBACnetChangeOfStateCount()
		{
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount);
		}

		public BACnet_DateTime GetBACnetChangeOfStateTime()
		{
			return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime);
		}

		public BACnet_CharacterString GetBACnetDescription()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}

		public BACnet_Unsigned32 GetBACnetElapsedActiveTime()
		{
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime);
		}

		public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
		}

		public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
		{
			return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
		}

		public BACnet_Boolean GetBACnetEventDetectionEnable()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
		}

		public BACnet_EventTransitionBits GetBACnetEventEnable()
		{
			return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
		}

		public BACnet_BinaryValueEventMessageTexts GetBACnetEventMessageTexts()
		{
			return (BACnet_BinaryValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
		}

		public BACnet_BinaryValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
		{
			return (BACnet_BinaryValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
		}

		/// <summary>
		/// event-state is a required entry, yet the getter does no presence check. What comes back
		/// for an unset value is whatever GetIndexValue returns.
		/// </summary>
		public BACnetEventState GetBACnetEventState()
		{
			return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
		}

		public BACnet_BinaryValueEventTimeStamps GetBACnetEventTimeStamps()
		{
			return (BACnet_BinaryValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
		}

		public BACnet_CharacterString GetBACnetInactiveText()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InactiveText);
		}

		public BACnet_Unsigned32 GetBACnetMinimumOffTime()
		{
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOffTime);
		}

		public BACnet_Unsigned32 GetBACnetMinimumOnTime()
		{
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOnTime);
		}

		public BACnet_Unsigned GetBACnetNotificationClass()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
		}

		public BACnet_NotifyType GetBACnetNotifyType()
		{
			return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
		}

		public BACnet_Boolean GetBACnetOutOfService()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
		}

		/// <summary>
		/// PresentValue, AlarmValue and RelinquishDefault all return BACnet_BinaryPv, but each
		/// reads its own enumeration key.
		/// </summary>
		public BACnet_BinaryPv GetBACnetPresentValue()
		{
			return (BACnet_BinaryPv)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
		}

		public BACnet_PriorityArray GetBACnetPriorityArray()
		{
			return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
		}

		public BACnet_CharacterString GetBACnetProfileName()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
		}

		public BACnetReliability GetBACnetReliability()
		{
			return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
		}

		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
		}

		public BACnet_BinaryPv GetBACnetRelinquishDefault()
		{
			return (BACnet_BinaryPv)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
		}

		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
		}

		public BACnet_Unsigned GetBACnetTimeDelay()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
		}

		public BACnet_Unsigned GetBACnetTimeDelayNormal()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
		}

		public BACnet_DateTime GetBACnetTimeOfActiveTimeReset()
		{
			return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset);
		}

		public BACnet_DateTime GetBACnetTimeOfStateCountReset()
		{
			return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset);
		}

		/// <summary>
		/// Each setter takes Object, so a caller using these methods directly can pass any value.
		/// SetIndexValue receives it unchanged along with the key, and any rejection of a wrong
		/// type is left to that method.
		/// </summary>
		public void SetBACnetAckedTransitions(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
		}

		public void SetBACnetActiveText(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveText, aValue);
		}

		public void SetBACnetAlarmValue(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValue, aValue);
		}

		public void SetBACnetChangeOfStateCount(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount, aValue);
		}

		public void SetBACnetChangeOfStateTime(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime, aValue);
		}

		public void SetBACnetDescription(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		public void SetBACnetElapsedActiveTime(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime, aValue);
		}

		public void SetBACnetEventAlgorithmInhibit(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
		}

		public void SetBACnetEventAlgorithmInhibitRef(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
		}

		public void SetBACnetEventDetectionEnable(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
		}

		public void SetBACnetEventEnable(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
		}

		public void SetBACnetEventMessageTexts(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
		}

		public void SetBACnetEventMessageTextsConfig(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
		}

		/// <summary>
		/// The EventState property exposes BACnetEventState, but this setter, like the others, does
		/// not narrow its parameter to that type.
		/// </summary>
		public void SetBACnetEventState(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
		}

		public void SetBACnetEventTimeStamps(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
		}

		public void SetBACnetInactiveText(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InactiveText, aValue);
		}

		public void SetBACnetMinimumOffTime(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOffTime, aValue);
		}

		public void SetBACnetMinimumOnTime(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOnTime, aValue);
		}

		public void SetBACnetNotificationClass(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
		}

		public void SetBACnetNotifyType(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
		}

		public void SetBACnetOutOfService(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
		}

		/// <summary>
		/// The key here must be the same member GetBACnetPresentValue reads, PresentValue;
		/// otherwise a written value would not be found by the getter.
		/// </summary>
		public void SetBACnetPresentValue(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
		}

		public void SetBACnetPriorityArray(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
		}

		public void SetBACnetProfileName(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}

		public void SetBACnetReliability(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
		}

		public void SetBACnetReliabilityEvaluationInhibit(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
		}

		public void SetBACnetRelinquishDefault(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
		}

		public void SetBACnetStatusFlags(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}

		public void SetBACnetTimeDelay(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
		}

		public void SetBACnetTimeDelayNormal(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
		}

		public void SetBACnetTimeOfActiveTimeReset(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset, aValue);
		}

		/// <summary>
		/// Each property is defined in four places that must agree: its AddField entry, its
		/// attribute block, its getter and its setter. Together they share one label, one number
		/// and one enumeration member.
		/// </summary>
		public void SetBACnetTimeOfStateCountReset(Object aValue )
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset, aValue);
		}
	}
}
