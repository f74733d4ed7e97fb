/*
 * Defines the BACnet event-log object as a typed view over values that the base AbstractObject
 * keeps by property identifier. Every public property forwards to a GetBACnet… or SetBACnet… pair,
 * and that pair calls the base GetIndexValue or SetIndexValue with one
 * BACnet_PropertyIdentifier.EnumChoice member. The nested TypeASN1 lists the same 27 properties
 * for the ASN.1 layer: the label, tag, value type and a flag for each. The static AsnType holds
 * one instance of it, built once. When a property is added, its attribute block, its get/set pair
 * and its AddField line all have to be added together, because nothing here links them.
 */
#pragma warning disable 1591
using System;

using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{


	/// <summary>
	/// BACnet_EventLog
	/// </summary>
	public class BACnet_EventLog : AbstractObject
	{
		/// <summary>
		/// Built when the class is first initialised, so the nested constructor runs its AddField
		/// sequence once and every user of BACnet_EventLog.AsnType shares that field table. The
		/// name passed to it is the class name given to the base TypeASN1.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-LOG");

		/// <summary>
		/// Protected, so only derived classes can create an instance; each must pass in a field
		/// table, normally AsnType, which the base constructor receives. Inside this class the
		/// parameter's type names the nested TypeASN1, not AbstractObject.TypeASN1.
		/// </summary>
		protected BACnet_EventLog(BACnet_EventLog.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		/// <summary>BACnet Type = BACnet_EventTransitionBits</summary>
		[Category("BACnet")]
		[BACnetLabel("acked-transitions")]
		[BACnetTag(0)]
		[BACnetOptional(true)]
		[DisplayName("AckedTransitions*")]
		[PropertyOrder(21)]
		[Description("BACnet Type = BACnet_EventTransitionBits")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventTransitionBits AckedTransitions 
		{
			get
			{
				// Each property body only forwards, so a grid editor and code calling
				// GetBACnetAckedTransitions or SetBACnetAckedTransitions reach the same stored
				// value. RefreshProperties.All makes a ComponentModel property grid re-read every
				// property after this one is set.
				return GetBACnetAckedTransitions();
			}
			set
			{
				SetBACnetAckedTransitions(value);
			}
		}

		/// <summary>
		/// Reads whatever the base class stores under AckedTransitions and casts it directly, so a
		/// stored value of another type throws InvalidCastException here rather than at the call
		/// site. Every other GetBACnet… method in this class follows the same pattern with its own
		/// identifier.
		/// </summary>
		public BACnet_EventTransitionBits GetBACnetAckedTransitions()
		{
			return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
		}

		/// <summary>BACnet Type = BACnet_Unsigned32</summary>
		[Category("BACnet")]
		[BACnetLabel("buffer-size")]
		[BACnetTag(126)]
		[PropertyOrder(12)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 BufferSize 
		{
			get
			{
				return GetBACnetBufferSize();
			}
			set
			{
				SetBACnetBufferSize(value);
			}
		}

		/// <summary>
		/// BufferSize has no BACnetOptional attribute and no star in its DisplayName, and its
		/// AddField line passes false. The DisplayName star and the AddField flag go together like
		/// this for every property in the class.
		/// </summary>
		public BACnet_Unsigned32 GetBACnetBufferSize()
		{
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BufferSize);
		}

		/// <summary>BACnet Type = BACnet_CharacterString</summary>
		[Category("BACnet")]
		[BACnetLabel("description")]
		[BACnetTag(28)]
		[BACnetOptional(true)]
		[DisplayName("Description*")]
		[PropertyOrder(4)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString Description 
		{
			get
			{
				return GetBACnetDescription();
			}
			set
			{
				SetBACnetDescription(value);
			}
		}

		/// <summary>
		/// The identifier member Description matches the AddField label "description", tag 28,
		/// which is also the tag on the property's BACnetTag attribute. It is the first field
		/// registered, with PropertyOrder 4.
		/// </summary>
		public BACnet_CharacterString GetBACnetDescription()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}

		/// <summary>BACnet Type = BACnet_Boolean</summary>
		[Category("BACnet")]
		[BACnetLabel("enable")]
		[BACnetTag(133)]
		[PropertyOrder(8)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean Enable 
		{
			get
			{
				return GetBACnetEnable();
			}
			set
			{
				SetBACnetEnable(value);
			}
		}

		/// <summary>
		/// Enable is one of the non-optional fields, tag 133, stored as BACnet_Boolean; the same
		/// base type also backs StopWhenFull and the three inhibit or enable flags further down.
		/// </summary>
		public BACnet_Boolean GetBACnetEnable()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Enable);
		}

		/// <summary>BACnet Type = BACnet_Boolean</summary>
		[Category("BACnet")]
		[BACnetLabel("event-algorithm-inhibit")]
		[BACnetTag(354)]
		[BACnetOptional(true)]
		[DisplayName("EventAlgorithmInhibit*")]
		[PropertyOrder(28)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean EventAlgorithmInhibit 
		{
			get
			{
				return GetBACnetEventAlgorithmInhibit();
			}
			set
			{
				SetBACnetEventAlgorithmInhibit(value);
			}
		}

		/// <summary>
		/// Uses tag 354. Its AddField line comes after the one for EventAlgorithmInhibitRef, tag
		/// 355, so registration follows PropertyOrder (27 then 28), not tag order.
		/// </summary>
		public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
		}

		/// <summary>BACnet Type = BACnet_ObjectPropertyReference</summary>
		[Category("BACnet")]
		[BACnetLabel("event-algorithm-inhibit-ref")]
		[BACnetTag(355)]
		[BACnetOptional(true)]
		[DisplayName("EventAlgorithmInhibitRef*")]
		[PropertyOrder(27)]
		[Description("BACnet Type = BACnet_ObjectPropertyReference")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef 
		{
			get
			{
				return GetBACnetEventAlgorithmInhibitRef();
			}
			set
			{
				SetBACnetEventAlgorithmInhibitRef(value);
			}
		}

		/// <summary>
		/// The cast type is BACnet_ObjectPropertyReference, and AddField registers that type's
		/// AsnType under tag 355, so a value set through SetBACnetEventAlgorithmInhibitRef must be
		/// of that type to read back without an exception.
		/// </summary>
		public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
		{
			return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
		}

		/// <summary>BACnet Type = BACnet_Boolean</summary>
		[Category("BACnet")]
		[BACnetLabel("event-detection-enable")]
		[BACnetTag(353)]
		[BACnetOptional(true)]
		[DisplayName("EventDetectionEnable*")]
		[PropertyOrder(26)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean EventDetectionEnable 
		{
			get
			{
				return GetBACnetEventDetectionEnable();
			}
			set
			{
				SetBACnetEventDetectionEnable(value);
			}
		}

		public BACnet_Boolean GetBACnetEventDetectionEnable()
		{
			// Tag 353, PropertyOrder 26. It is stored as a plain BACnet_Boolean like Enable, but
			// it is registered as optional.
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
		}

		/// <summary>BACnet Type = BACnet_EventTransitionBits</summary>
		[Category("BACnet")]
		[BACnetLabel("event-enable")]
		[BACnetTag(35)]
		[BACnetOptional(true)]
		[DisplayName("EventEnable*")]
		[PropertyOrder(20)]
		[Description("BACnet Type = BACnet_EventTransitionBits")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventTransitionBits EventEnable 
		{
			get
			{
				return GetBACnetEventEnable();
			}
			set
			{
				SetBACnetEventEnable(value);
			}
		}

		public BACnet_EventTransitionBits GetBACnetEventEnable()
		{
			// EventEnable and AckedTransitions share the type BACnet_EventTransitionBits but are
			// kept under different identifiers, so writing one never changes the other.
			return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
		}

		/// <summary>BACnet Type = BACnet_EVENT_LOG_event_message_texts</summary>
		[Category("BACnet")]
		[BACnetLabel("event-message-texts")]
		[BACnetTag(351)]
		[BACnetOptional(true)]
		[DisplayName("EventMessageTexts*")]
		[PropertyOrder(24)]
		[Description("BACnet Type = BACnet_EVENT_LOG_event_message_texts")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventLogEventMessageTexts EventMessageTexts 
		{
			get
			{
				return GetBACnetEventMessageTexts();
			}
			set
			{
				SetBACnetEventMessageTexts(value);
			}
		}

		public BACnet_EventLogEventMessageTexts GetBACnetEventMessageTexts()
		{
			// The summary and Description text name a different type string, but the cast and the
			// AddField registration both use BACnet_EventLogEventMessageTexts. That class is the
			// one a stored value has to match.
			return (BACnet_EventLogEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
		}

		/// <summary>BACnet Type = BACnet_EVENT_LOG_event_message_texts_config</summary>
		[Category("BACnet")]
		[BACnetLabel("event-message-texts-config")]
		[BACnetTag(352)]
		[BACnetOptional(true)]
		[DisplayName("EventMessageTextsConfig*")]
		[PropertyOrder(25)]
		[Description("BACnet Type = BACnet_EVENT_LOG_event_message_texts_config")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventLogEventMessageTextsConfig EventMessageTextsConfig 
		{
			get
			{
				return GetBACnetEventMessageTextsConfig();
			}
			set
			{
				SetBACnetEventMessageTextsConfig(value);
			}
		}

		public BACnet_EventLogEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
		{
			// Same situation as EventMessageTexts: the cast and the AddField line both use
			// BACnet_EventLogEventMessageTextsConfig, tag 352.
			return (BACnet_EventLogEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
		}

		/// <summary>BACnet Type = BACnet_EventState</summary>
		[Category("BACnet")]
		[BACnetLabel("event-state")]
		[BACnetTag(36)]
		[PropertyOrder(6)]
		[Description("BACnet Type = BACnet_EventState")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetEventState EventState 
		{
			get
			{
				return GetBACnetEventState();
			}
			set
			{
				SetBACnetEventState(value);
			}
		}

		public BACnetEventState GetBACnetEventState()
		{
			// The cast type is BACnetEventState, without the underscore shown in the summary.
			// AddField registers BACnetEventState.AsnType under tag 36 as a non-optional field.
			return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
		}

		/// <summary>BACnet Type = BACnet_EVENT_LOG_event_time_stamps</summary>
		[Category("BACnet")]
		[BACnetLabel("event-time-stamps")]
		[BACnetTag(130)]
		[BACnetOptional(true)]
		[DisplayName("EventTimeStamps*")]
		[PropertyOrder(23)]
		[Description("BACnet Type = BACnet_EVENT_LOG_event_time_stamps")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventLogEventTimeStamps EventTimeStamps 
		{
			get
			{
				return GetBACnetEventTimeStamps();
			}
			set
			{
				SetBACnetEventTimeStamps(value);
			}
		}

		public BACnet_EventLogEventTimeStamps GetBACnetEventTimeStamps()
		{
			// Tag 130, cast to BACnet_EventLogEventTimeStamps, matching the type registered for
			// "event-time-stamps".
			return (BACnet_EventLogEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
		}

		/// <summary>BACnet Type = BACnet_Unsigned32</summary>
		[Category("BACnet")]
		[BACnetLabel("last-notify-record")]
		[BACnetTag(173)]
		[BACnetOptional(true)]
		[DisplayName("LastNotifyRecord*")]
		[PropertyOrder(18)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 LastNotifyRecord 
		{
			get
			{
				return GetBACnetLastNotifyRecord();
			}
			set
			{
				SetBACnetLastNotifyRecord(value);
			}
		}

		public BACnet_Unsigned32 GetBACnetLastNotifyRecord()
		{
			// Tag 173. One of the BACnet_Unsigned32 counters (with BufferSize, RecordCount,
			// TotalRecordCount, NotificationThreshold and RecordsSinceNotification) that are
			// stored independently; nothing in this class keeps them consistent with each other or
			// with LogBuffer.
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastNotifyRecord);
		}

		/// <summary>BACnet Type = BACnet_EVENT_LOG_log_buffer</summary>
		[Category("BACnet")]
		[BACnetLabel("log-buffer")]
		[BACnetTag(131)]
		[PropertyOrder(13)]
		[Description("BACnet Type = BACnet_EVENT_LOG_log_buffer")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventLogBuffer LogBuffer 
		{
			get
			{
				return GetBACnetLogBuffer();
			}
			set
			{
				SetBACnetLogBuffer(value);
			}
		}

		public BACnet_EventLogBuffer GetBACnetLogBuffer()
		{
			// Tag 131, non-optional. Setting RecordCount or BufferSize through this class does not
			// resize or clear the buffer object read here, because each identifier maps to its own
			// stored value.
			return (BACnet_EventLogBuffer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LogBuffer);
		}

		/// <summary>BACnet Type = BACnet_Unsigned</summary>
		[Category("BACnet")]
		[BACnetLabel("notification-class")]
		[BACnetTag(17)]
		[BACnetOptional(true)]
		[DisplayName("NotificationClass*")]
		[PropertyOrder(19)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned NotificationClass 
		{
			get
			{
				return GetBACnetNotificationClass();
			}
			set
			{
				SetBACnetNotificationClass(value);
			}
		}

		public BACnet_Unsigned GetBACnetNotificationClass()
		{
			// Unlike the neighbouring counters, the cast type here is BACnet_Unsigned rather than
			// BACnet_Unsigned32. AddField also registers BACnet_Unsigned.AsnType, so a
			// BACnet_Unsigned32 value stored here would fail this cast unless that type derives
			// from BACnet_Unsigned.
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
		}

		/// <summary>BACnet Type = BACnet_Unsigned32</summary>
		[Category("BACnet")]
		[BACnetLabel("notification-threshold")]
		[BACnetTag(137)]
		[BACnetOptional(true)]
		[DisplayName("NotificationThreshold*")]
		[PropertyOrder(16)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 NotificationThreshold 
		{
			get
			{
				return GetBACnetNotificationThreshold();
			}
			set
			{
				SetBACnetNotificationThreshold(value);
			}
		}

		public BACnet_Unsigned32 GetBACnetNotificationThreshold()
		{
			// Tag 137, PropertyOrder 16, registered as optional.
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationThreshold);
		}

		/// <summary>BACnet Type = BACnet_NotifyType</summary>
		[Category("BACnet")]
		[BACnetLabel("notify-type")]
		[BACnetTag(72)]
		[BACnetOptional(true)]
		[DisplayName("NotifyType*")]
		[PropertyOrder(22)]
		[Description("BACnet Type = BACnet_NotifyType")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NotifyType NotifyType 
		{
			get
			{
				return GetBACnetNotifyType();
			}
			set
			{
				SetBACnetNotifyType(value);
			}
		}

		public BACnet_NotifyType GetBACnetNotifyType()
		{
			// Tag 72, PropertyOrder 22, cast to BACnet_NotifyType.
			return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
		}

		/// <summary>BACnet Type = BACnet_CharacterString</summary>
		[Category("BACnet")]
		[BACnetLabel("profile-name")]
		[BACnetTag(168)]
		[BACnetOptional(true)]
		[DisplayName("ProfileName*")]
		[PropertyOrder(30)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString ProfileName 
		{
			get
			{
				return GetBACnetProfileName();
			}
			set
			{
				SetBACnetProfileName(value);
			}
		}

		public BACnet_CharacterString GetBACnetProfileName()
		{
			// ProfileName is registered last, with tag 168 and PropertyOrder 30, and it shares the
			// BACnet_CharacterString type with Description.
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
		}

		/// <summary>BACnet Type = BACnet_Unsigned32</summary>
		[Category("BACnet")]
		[BACnetLabel("record-count")]
		[BACnetTag(141)]
		[PropertyOrder(14)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 RecordCount 
		{
			get
			{
				return GetBACnetRecordCount();
			}
			set
			{
				SetBACnetRecordCount(value);
			}
		}

		public BACnet_Unsigned32 GetBACnetRecordCount()
		{
			// Tag 141, non-optional, PropertyOrder 14.
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordCount);
		}

		/// <summary>BACnet Type = BACnet_Unsigned32</summary>
		[Category("BACnet")]
		[BACnetLabel("records-since-notification")]
		[BACnetTag(140)]
		[BACnetOptional(true)]
		[DisplayName("RecordsSinceNotification*")]
		[PropertyOrder(17)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 RecordsSinceNotification 
		{
			get
			{
				return GetBACnetRecordsSinceNotification();
			}
			set
			{
				SetBACnetRecordsSinceNotification(value);
			}
		}

		public BACnet_Unsigned32 GetBACnetRecordsSinceNotification()
		{
			// Tag 140, one lower than RecordCount, but it is registered after RecordCount and
			// TotalRecordCount, following PropertyOrder 17.
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordsSinceNotification);
		}

		/// <summary>BACnet Type = BACnetReliability</summary>
		[Category("BACnet")]
		[BACnetLabel("reliability")]
		[BACnetTag(103)]
		[BACnetOptional(true)]
		[DisplayName("Reliability*")]
		[PropertyOrder(7)]
		[Description("BACnet Type = BACnetReliability")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetReliability Reliability 
		{
			get
			{
				return GetBACnetReliability();
			}
			set
			{
				SetBACnetReliability(value);
			}
		}

		public BACnetReliability GetBACnetReliability()
		{
			// The type here is BACnetReliability, and the summary uses the same name. It is
			// registered as optional under tag 103.
			return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
		}

		/// <summary>BACnet Type = BACnet_Boolean</summary>
		[Category("BACnet")]
		[BACnetLabel("reliability-evaluation-inhibit")]
		[BACnetTag(357)]
		[BACnetOptional(true)]
		[DisplayName("ReliabilityEvaluationInhibit*")]
		[PropertyOrder(29)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean ReliabilityEvaluationInhibit 
		{
			get
			{
				return GetBACnetReliabilityEvaluationInhibit();
			}
			set
			{
				SetBACnetReliabilityEvaluationInhibit(value);
			}
		}

		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
		{
			// Tag 357, PropertyOrder 29, stored as BACnet_Boolean and registered as optional.
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
		}

		/// <summary>BACnet Type = BACnet_DateTime</summary>
		[Category("BACnet")]
		[BACnetLabel("start-time")]
		[BACnetTag(142)]
		[BACnetOptional(true)]
		[DisplayName("StartTime*")]
		[PropertyOrder(9)]
		[Description("BACnet Type = BACnet_DateTime")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_DateTime StartTime 
		{
			get
			{
				return GetBACnetStartTime();
			}
			set
			{
				SetBACnetStartTime(value);
			}
		}

		public BACnet_DateTime GetBACnetStartTime()
		{
			// StartTime and StopTime both use BACnet_DateTime with tags 142 and 143. They are
			// separate stored values, and this class does not check their order.
			return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StartTime);
		}

		/// <summary>BACnet Type = BACnetStatusFlags</summary>
		[Category("BACnet")]
		[BACnetLabel("status-flags")]
		[BACnetTag(111)]
		[PropertyOrder(5)]
		[Description("BACnet Type = BACnetStatusFlags")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetStatusFlags StatusFlags 
		{
			get
			{
				return GetBACnetStatusFlags();
			}
			set
			{
				SetBACnetStatusFlags(value);
			}
		}

		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			// Tag 111, non-optional, PropertyOrder 5, cast to BACnetStatusFlags.
			return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
		}

		/// <summary>BACnet Type = BACnet_DateTime</summary>
		[Category("BACnet")]
		[BACnetLabel("stop-time")]
		[BACnetTag(143)]
		[BACnetOptional(true)]
		[DisplayName("StopTime*")]
		[PropertyOrder(10)]
		[Description("BACnet Type = BACnet_DateTime")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_DateTime StopTime 
		{
			get
			{
				return GetBACnetStopTime();
			}
			set
			{
				SetBACnetStopTime(value);
			}
		}

		public BACnet_DateTime GetBACnetStopTime()
		{
			// Example trace: reading StopTime calls GetBACnetStopTime, which asks the base for
			// EnumChoice.StopTime. The matching registration is "stop-time" with tag 143, which
			// agrees with BACnetTag(143).
			return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StopTime);
		}

		/// <summary>BACnet Type = BACnet_Boolean</summary>
		[Category("BACnet")]
		[BACnetLabel("stop-when-full")]
		[BACnetTag(144)]
		[PropertyOrder(11)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean StopWhenFull 
		{
			get
			{
				return GetBACnetStopWhenFull();
			}
			set
			{
				SetBACnetStopWhenFull(value);
			}
		}

		public BACnet_Boolean GetBACnetStopWhenFull()
		{
			// Tag 144, non-optional, stored as BACnet_Boolean.
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StopWhenFull);
		}

		/// <summary>BACnet Type = BACnet_Unsigned32</summary>
		[Category("BACnet")]
		[BACnetLabel("total-record-count")]
		[BACnetTag(145)]
		[PropertyOrder(15)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 TotalRecordCount 
		{
			get
			{
				return GetBACnetTotalRecordCount();
			}
			set
			{
				SetBACnetTotalRecordCount(value);
			}
		}

		public BACnet_Unsigned32 GetBACnetTotalRecordCount()
		{
			// Tag 145, non-optional, PropertyOrder 15, registered right after RecordCount.
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TotalRecordCount);
		}


		/// <summary>
		/// Each SetBACnet… method takes object rather than the property's type, so a caller can
		/// pass any value. Nothing is checked here; the value goes to SetIndexValue as given, and a
		/// mismatched type only shows up when the matching getter casts it.
		/// </summary>
		public void SetBACnetAckedTransitions(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
		}

		/// <summary>
		/// Called from the BufferSize setter with a BACnet_Unsigned32, but callable directly with
		/// any object under the BufferSize identifier.
		/// </summary>
		public void SetBACnetBufferSize(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BufferSize, aValue);
		}

		/// <summary>
		/// Writes under the Description identifier, tag 28.
		/// </summary>
		public void SetBACnetDescription(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		/// <summary>
		/// Writes under the Enable identifier, tag 133.
		/// </summary>
		public void SetBACnetEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Enable, aValue);
		}

		/// <summary>
		/// Writes tag 354. It does not write EventAlgorithmInhibitRef, which is stored separately.
		/// </summary>
		public void SetBACnetEventAlgorithmInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
		}

		/// <summary>
		/// Writes tag 355 under its own identifier.
		/// </summary>
		public void SetBACnetEventAlgorithmInhibitRef(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
		}

		/// <summary>
		/// Writes tag 353.
		/// </summary>
		public void SetBACnetEventDetectionEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
		}

		/// <summary>
		/// Writes under EventEnable, separately from AckedTransitions.
		/// </summary>
		public void SetBACnetEventEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
		}

		/// <summary>
		/// Writes tag 351; the getter expects BACnet_EventLogEventMessageTexts.
		/// </summary>
		public void SetBACnetEventMessageTexts(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
		}

		/// <summary>
		/// Writes tag 352; the getter expects BACnet_EventLogEventMessageTextsConfig.
		/// </summary>
		public void SetBACnetEventMessageTextsConfig(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
		}

		/// <summary>
		/// Writes tag 36; the getter casts to BACnetEventState.
		/// </summary>
		public void SetBACnetEventState(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
		}

		/// <summary>
		/// Writes tag 130.
		/// </summary>
		public void SetBACnetEventTimeStamps(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
		}

		/// <summary>
		/// Writes tag 173.
		/// </summary>
		public void SetBACnetLastNotifyRecord(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastNotifyRecord, aValue);
		}

		/// <summary>
		/// Writes the log-buffer value, tag 131, without touching any of the count properties.
		/// </summary>
		public void SetBACnetLogBuffer(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LogBuffer, aValue);
		}

		/// <summary>
		/// Writes tag 17; the getter casts to BACnet_Unsigned, not BACnet_Unsigned32.
		/// </summary>
		public void SetBACnetNotificationClass(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
		}

		/// <summary>
		/// Writes tag 137.
		/// </summary>
		public void SetBACnetNotificationThreshold(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationThreshold, aValue);
		}

		/// <summary>
		/// Writes tag 72.
		/// </summary>
		public void SetBACnetNotifyType(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
		}

		/// <summary>
		/// Writes tag 168.
		/// </summary>
		public void SetBACnetProfileName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}

		/// <summary>
		/// Writes tag 141 only; TotalRecordCount and RecordsSinceNotification are unchanged.
		/// </summary>
		public void SetBACnetRecordCount(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordCount, aValue);
		}

		/// <summary>
		/// Writes tag 140.
		/// </summary>
		public void SetBACnetRecordsSinceNotification(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordsSinceNotification, aValue);
		}

		/// <summary>
		/// Writes tag 103; the getter casts to BACnetReliability.
		/// </summary>
		public void SetBACnetReliability(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
		}

		/// <summary>
		/// Writes tag 357.
		/// </summary>
		public void SetBACnetReliabilityEvaluationInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
		}

		/// <summary>
		/// Writes tag 142.
		/// </summary>
		public void SetBACnetStartTime(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StartTime, aValue);
		}

		/// <summary>
		/// Writes tag 111; the getter casts to BACnetStatusFlags.
		/// </summary>
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}

		/// <summary>
		/// Writes tag 143.
		/// </summary>
		public void SetBACnetStopTime(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StopTime, aValue);
		}

		/// <summary>
		/// Writes tag 144.
		/// </summary>
		public void SetBACnetStopWhenFull(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StopWhenFull, aValue);
		}

		/// <summary>
		/// Writes tag 145, the last setter; it mirrors the last getter above.
		/// </summary>
		public void SetBACnetTotalRecordCount(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TotalRecordCount, aValue);
		}


		/// <summary>
		/// Nested field table for the event-log object. Its name hides AbstractObject.TypeASN1
		/// inside this class, which is why the static AsnType and the constructor parameter both
		/// resolve to this type.
		/// </summary>
		public class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// Passes the class name to the base and then registers 27 fields in a fixed order.
			/// Each call gives the label, the tag, the value's AsnType (cast to ObjectASN1.TypeASN1
			/// for AddField), and a flag that is true exactly where the property carries
			/// BACnetOptional(true).
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				
				// The registration order matches PropertyOrder 4 through 30 one for one:
				// description 4, status-flags 5, and so on down to profile-name 30. Inserting a
				// field here without shifting the PropertyOrder values breaks that match.
				AddField("description",                        28, (ObjectASN1.TypeASN1)BACnet_CharacterString.AsnType, true);
				AddField("status-flags",                      111, (ObjectASN1.TypeASN1)BACnetStatusFlags.AsnType, false);
				AddField("event-state",                        36, (ObjectASN1.TypeASN1)BACnetEventState.AsnType, false);
				AddField("reliability",                       103, (ObjectASN1.TypeASN1)BACnetReliability.AsnType, true);
				AddField("enable",                            133, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, false);
				AddField("start-time",                        142, (ObjectASN1.TypeASN1)BACnet_DateTime.AsnType, true);
				AddField("stop-time",                         143, (ObjectASN1.TypeASN1)BACnet_DateTime.AsnType, true);
				AddField("stop-when-full",                    144, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, false);
				AddField("buffer-size",                       126, (ObjectASN1.TypeASN1)BACnet_Unsigned32.AsnType, false);
				// Non-optional like the counters around it. This block of non-optional fields
				// (enable, stop-when-full, buffer-size, log-buffer, record-count,
				// total-record-count) is interrupted only by the optional start-time and
				// stop-time.
				AddField("log-buffer",                        131, (ObjectASN1.TypeASN1)BACnet_EventLogBuffer.AsnType, false);
				AddField("record-count",                      141, (ObjectASN1.TypeASN1)BACnet_Unsigned32.AsnType, false);
				AddField("total-record-count",                145, (ObjectASN1.TypeASN1)BACnet_Unsigned32.AsnType, false);
				AddField("notification-threshold",            137, (ObjectASN1.TypeASN1)BACnet_Unsigned32.AsnType, true);
				AddField("records-since-notification",        140, (ObjectASN1.TypeASN1)BACnet_Unsigned32.AsnType, true);
				AddField("last-notify-record",                173, (ObjectASN1.TypeASN1)BACnet_Unsigned32.AsnType, true);
				AddField("notification-class",                 17, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
				AddField("event-enable",                       35, (ObjectASN1.TypeASN1)BACnet_EventTransitionBits.AsnType, true);
				// Tag 0 is a real tag here, the same as BACnetTag(0) on AckedTransitions, not a
				// placeholder.
				AddField("acked-transitions",                   0, (ObjectASN1.TypeASN1)BACnet_EventTransitionBits.AsnType, true);
				AddField("notify-type",                        72, (ObjectASN1.TypeASN1)BACnet_NotifyType.AsnType, true);
				AddField("event-time-stamps",                 130, (ObjectASN1.TypeASN1)BACnet_EventLogEventTimeStamps.AsnType, true);
				AddField("event-message-texts",               351, (ObjectASN1.TypeASN1)BACnet_EventLogEventMessageTexts.AsnType, true);
				AddField("event-message-texts-config",        352, (ObjectASN1.TypeASN1)BACnet_EventLogEventMessageTextsConfig.AsnType, true);
				AddField("event-detection-enable",            353, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
				// Tag 355 is registered before 354 so that the order still follows PropertyOrder
				// 27 and 28; sorting these lines by tag would break that.
				AddField("event-algorithm-inhibit-ref",       355, (ObjectASN1.TypeASN1)BACnet_ObjectPropertyReference.AsnType, true);
				AddField("event-algorithm-inhibit",           354, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
				AddField("reliability-evaluation-inhibit",    357, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
				// Last registration. The tag 168 here and the last PropertyOrder, 30, belong to
				// the same property.
				AddField("profile-name",                      168, (ObjectASN1.TypeASN1)BACnet_CharacterString.AsnType, true);
			}
		}
	}
}
