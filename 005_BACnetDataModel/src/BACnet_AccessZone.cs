/*
 * Presents a BACnet ACCESS-ZONE object as a set of typed C# properties over values kept behind
 * AbstractObject's GetIndexValue and SetIndexValue. A static TypeASN1 descriptor registers each
 * field once, giving its label, numeric tag, value-type descriptor and a flag. That flag is true
 * exactly where the matching C# property carries BACnetOptional(true) and a display name ending in
 * "*". Each C# property forwards to a GetBACnet…/SetBACnet… pair keyed by a
 * BACnet_PropertyIdentifier.EnumChoice member. The attributes on each property repeat the label
 * and tag passed to AddField and add ComponentModel display metadata, so the descriptor and the
 * attributes must be kept in step by hand.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	/// <summary>
	/// The only constructor is protected, so instances come from subclasses or from members of this
	/// class. No field of its own stores a property value; every value goes through the base
	/// class's indexed store.
	/// </summary>
	public class BACnet_AccessZone : AbstractObject
	{
		/// <summary>
		/// Built once during static initialization of the class and exposed so callers and
		/// subclasses can share one descriptor. The string is the class name handed to the base
		/// TypeASN1. The constructor below does not read this field; it uses whatever descriptor it
		/// is given.
		/// </summary>
		public static readonly BACnet_AccessZone.TypeASN1 AsnType = new BACnet_AccessZone.TypeASN1("ACCESS-ZONE");
		/// <summary>
		/// The base TypeASN1 constructor runs before the body below, so these AddField calls add to
		/// whatever the base registers for aClassName.
		/// </summary>
		public class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// Each AddField takes the label, the tag, the value type's descriptor and a flag. The
			/// tag equals the BACnetTag on the matching property; for example, description uses 28
			/// in both places.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Fields are registered in the same sequence as the PropertyOrder values on the
				// properties, from 4 for description up to 39 for profile-name. Inserting a field
				// here means shifting every later PropertyOrder to keep the two aligned.
				AddField("description", 28, BACnet_CharacterString.AsnType, true);
				// Eight fields pass false: global-identifier, occupancy-state, status-flags,
				// event-state, reliability, out-of-service, entry-points and exit-points. Their
				// properties have no BACnetOptional attribute and no "*" display name.
				AddField("global-identifier", 323, BACnet_Unsigned32.AsnType, false);
				AddField("occupancy-state", 296, BACnet_AccessZoneOccupancyState.AsnType, false);
				AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
				AddField("event-state", 36, BACnetEventState.AsnType, false);
				AddField("reliability", 103, BACnetReliability.AsnType, false);
				AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
				// The occupancy-count group is all flagged true: count, enable, adjust-value and
				// both limits. Count and limits share BACnet_Unsigned, while adjust-value is a
				// BACnet_Integer.
				AddField("occupancy-count", 290, BACnet_Unsigned.AsnType, true);
				AddField("occupancy-count-enable", 292, BACnet_Boolean.AsnType, true);
				AddField("adjust-value", 176, BACnet_Integer.AsnType, true);
				AddField("occupancy-upper-limit", 297, BACnet_Unsigned.AsnType, true);
				AddField("occupancy-lower-limit", 294, BACnet_Unsigned.AsnType, true);
				AddField("credentials-in-zone", 266, BACnet_AccessZoneCredentialsInZone.AsnType, true);
				// Added and removed credential references share BACnet_DeviceObjectReference. Each
				// pairs with a BACnet_DateTime field on the next tag number (277/278 and 279/280).
				AddField("last-credential-added", 277, BACnet_DeviceObjectReference.AsnType, true);
				AddField("last-credential-added-time", 278, BACnet_DateTime.AsnType, true);
				AddField("last-credential-removed", 279, BACnet_DeviceObjectReference.AsnType, true);
				AddField("last-credential-removed-time", 280, BACnet_DateTime.AsnType, true);
				AddField("passback-mode", 300, BACnet_AccessPassbackMode.AsnType, true);
				AddField("passback-timeout", 301, BACnet_Unsigned.AsnType, true);
				// Entry and exit points take consecutive tags 268 and 269 and are both flagged
				// false, unlike the surrounding passback and time-delay fields.
				AddField("entry-points", 268, BACnet_AccessZoneEntryPoints.AsnType, false);
				AddField("exit-points", 269, BACnet_AccessZoneExitPoints.AsnType, false);
				AddField("time-delay", 113, BACnet_Unsigned.AsnType, true);
				AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
				AddField("alarm-values", 7, BACnet_AccessZoneAlarmValues.AsnType, true);
				AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
				// Tag 0 is used as given and repeated by BACnetTag(0) on AckedTransitions. This
				// field shares BACnet_EventTransitionBits with event-enable (tag 35).
				AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
				AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
				AddField("event-time-stamps", 130, BACnet_AccessZoneEventTimeStamps.AsnType, true);
				AddField("event-message-texts", 351, BACnet_AccessZoneEventMessageTexts.AsnType, true);
				AddField("event-message-texts-config", 352, BACnet_AccessZoneEventMessageTextsConfig.AsnType, true);
				AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
				// event-algorithm-inhibit-ref (355) is registered before event-algorithm-inhibit
				// (354), so registration is not sorted by tag. PropertyOrder 35 and 36 follow this
				// same sequence.
				AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
				AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);
				AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true);
				AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
				// profile-name is registered last and maps to PropertyOrder 39, the highest order
				// in this class. 39 − 4 + 1 gives the 36 registered fields.
				AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
			}
		}

		/// <summary>
		/// A subclass supplies the descriptor, either AsnType or one derived from TypeASN1, and it
		/// is passed straight to the base constructor. Nothing else is set up here.
		/// </summary>
		protected BACnet_AccessZone(BACnet_AccessZone.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		/// <summary>
		/// Every property below follows one pattern. A "*" display name and BACnetOptional(true)
		/// appear when AddField got true. PropertyOrder matches the registration position, and
		/// BACnetLabel and BACnetTag copy the AddField label and tag. RefreshProperties.All makes a
		/// property grid re-query all properties after this one changes.
		/// </summary>
		[DisplayName("AckedTransitions*")]
		[PropertyOrder(29)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_EventTransitionBits")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("acked-transitions")]
		[BACnetTag(0)]
		[BACnetOptional(true)]
		public BACnet_EventTransitionBits AckedTransitions
		{
			// Goes through the typed getter, so reading the property and calling
			// GetBACnetAckedTransitions directly yield the same stored value.
			get
			{
				return this.GetBACnetAckedTransitions();
			}
			// The value travels on as object. On this path the property's declared type is the
			// only compile-time check; direct SetBACnet… calls accept any object.
			set
			{
				this.SetBACnetAckedTransitions(value);
			}
		}

		/// <summary>
		/// Order 13 places adjust-value between occupancy-count-enable (12) and
		/// occupancy-upper-limit (14). That follows registration order, even though the properties
		/// are declared alphabetically.
		/// </summary>
		[DisplayName("AdjustValue*")]
		[PropertyOrder(13)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Integer")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("adjust-value")]
		[BACnetTag(176)]
		[BACnetOptional(true)]
		public BACnet_Integer AdjustValue
		{
			get
			{
				return this.GetBACnetAdjustValue();
			}
			set
			{
				this.SetBACnetAdjustValue(value);
			}
		}

		/// <summary>
		/// Order 27 sits after notification-class (26) and before event-enable (28), matching the
		/// AddField sequence.
		/// </summary>
		[DisplayName("AlarmValues*")]
		[PropertyOrder(27)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_ACCESS_ZONE_alarm_values")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("alarm-values")]
		[BACnetTag(7)]
		[BACnetOptional(true)]
		public BACnet_AccessZoneAlarmValues AlarmValues
		{
			get
			{
				return this.GetBACnetAlarmValues();
			}
			set
			{
				this.SetBACnetAlarmValues(value);
			}
		}

		/// <summary>
		/// Tag 266 and order 16 come right after the two occupancy limits (14, 15) and before the
		/// last-credential group (17–20).
		/// </summary>
		[DisplayName("CredentialsInZone*")]
		[PropertyOrder(16)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_ACCESS_ZONE_credentials_in_zone")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("credentials-in-zone")]
		[BACnetTag(266)]
		[BACnetOptional(true)]
		public BACnet_AccessZoneCredentialsInZone CredentialsInZone
		{
			get
			{
				return this.GetBACnetCredentialsInZone();
			}
			set
			{
				this.SetBACnetCredentialsInZone(value);
			}
		}

		/// <summary>
		/// Order 4 is the lowest used here and belongs to the first field registered.
		/// </summary>
		[DisplayName("Description*")]
		[PropertyOrder(4)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("description")]
		[BACnetTag(28)]
		[BACnetOptional(true)]
		public BACnet_CharacterString Description
		{
			get
			{
				return this.GetBACnetDescription();
			}
			set
			{
				this.SetBACnetDescription(value);
			}
		}

		/// <summary>
		/// With no DisplayName attribute, ComponentModel shows the member name EntryPoints. The
		/// absence of BACnetOptional matches its false flag.
		/// </summary>
		[PropertyOrder(23)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_ACCESS_ZONE_entry_points")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("entry-points")]
		[BACnetTag(268)]
		public BACnet_AccessZoneEntryPoints EntryPoints
		{
			get
			{
				return this.GetBACnetEntryPoints();
			}
			set
			{
				this.SetBACnetEntryPoints(value);
			}
		}

		/// <summary>
		/// Tag 354 but order 36, after EventAlgorithmInhibitRef (tag 355, order 35): order tracks
		/// registration, not tag value.
		/// </summary>
		[DisplayName("EventAlgorithmInhibit*")]
		[PropertyOrder(36)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-algorithm-inhibit")]
		[BACnetTag(354)]
		[BACnetOptional(true)]
		public BACnet_Boolean EventAlgorithmInhibit
		{
			get
			{
				return this.GetBACnetEventAlgorithmInhibit();
			}
			set
			{
				this.SetBACnetEventAlgorithmInhibit(value);
			}
		}

		/// <summary>
		/// Order 35 precedes EventAlgorithmInhibit's 36 even though its tag, 355, is the larger of
		/// the two.
		/// </summary>
		[DisplayName("EventAlgorithmInhibitRef*")]
		[PropertyOrder(35)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_ObjectPropertyReference")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-algorithm-inhibit-ref")]
		[BACnetTag(355)]
		[BACnetOptional(true)]
		public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
		{
			get
			{
				return this.GetBACnetEventAlgorithmInhibitRef();
			}
			set
			{
				this.SetBACnetEventAlgorithmInhibitRef(value);
			}
		}

		/// <summary>
		/// Tag 353 and order 34 make this the first of the event-detection and inhibit fields
		/// registered after the message-text pair.
		/// </summary>
		[DisplayName("EventDetectionEnable*")]
		[PropertyOrder(34)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-detection-enable")]
		[BACnetTag(353)]
		[BACnetOptional(true)]
		public BACnet_Boolean EventDetectionEnable
		{
			get
			{
				return this.GetBACnetEventDetectionEnable();
			}
			set
			{
				this.SetBACnetEventDetectionEnable(value);
			}
		}

		/// <summary>
		/// EventEnable and AckedTransitions share a type, and their orders 28 and 29 are adjacent,
		/// as in registration.
		/// </summary>
		[DisplayName("EventEnable*")]
		[PropertyOrder(28)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_EventTransitionBits")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-enable")]
		[BACnetTag(35)]
		[BACnetOptional(true)]
		public BACnet_EventTransitionBits EventEnable
		{
			get
			{
				return this.GetBACnetEventEnable();
			}
			set
			{
				this.SetBACnetEventEnable(value);
			}
		}

		/// <summary>
		/// Tags 351 and 352 for the message texts and their config sit at orders 32 and 33,
		/// directly after EventTimeStamps (31).
		/// </summary>
		[DisplayName("EventMessageTexts*")]
		[PropertyOrder(32)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_ACCESS_ZONE_event_message_texts")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-message-texts")]
		[BACnetTag(351)]
		[BACnetOptional(true)]
		public BACnet_AccessZoneEventMessageTexts EventMessageTexts
		{
			get
			{
				return this.GetBACnetEventMessageTexts();
			}
			set
			{
				this.SetBACnetEventMessageTexts(value);
			}
		}

		[DisplayName("EventMessageTextsConfig*")]
		[PropertyOrder(33)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_ACCESS_ZONE_event_message_texts_config")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-message-texts-config")]
		[BACnetTag(352)]
		[BACnetOptional(true)]
		public BACnet_AccessZoneEventMessageTextsConfig EventMessageTextsConfig
		{
			get
			{
				return this.GetBACnetEventMessageTextsConfig();
			}
			set
			{
				this.SetBACnetEventMessageTextsConfig(value);
			}
		}

		/// <summary>
		/// Flagged false, with no DisplayName, so it appears as EventState. Its type,
		/// BACnetEventState, has no underscore, as do BACnetReliability and BACnetStatusFlags.
		/// </summary>
		[PropertyOrder(8)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_EventState")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-state")]
		[BACnetTag(36)]
		public BACnetEventState EventState
		{
			get
			{
				return this.GetBACnetEventState();
			}
			set
			{
				this.SetBACnetEventState(value);
			}
		}

		/// <summary>
		/// Tag 130 at order 31 sits between notify-type (30) and the message-text pair (32, 33).
		/// </summary>
		[DisplayName("EventTimeStamps*")]
		[PropertyOrder(31)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_ACCESS_ZONE_event_time_stamps")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("event-time-stamps")]
		[BACnetTag(130)]
		[BACnetOptional(true)]
		public BACnet_AccessZoneEventTimeStamps EventTimeStamps
		{
			get
			{
				return this.GetBACnetEventTimeStamps();
			}
			set
			{
				this.SetBACnetEventTimeStamps(value);
			}
		}

		[PropertyOrder(24)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_ACCESS_ZONE_exit_points")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("exit-points")]
		[BACnetTag(269)]
		public BACnet_AccessZoneExitPoints ExitPoints
		{
			get
			{
				return this.GetBACnetExitPoints();
			}
			set
			{
				this.SetBACnetExitPoints(value);
			}
		}

		/// <summary>
		/// The only field typed BACnet_Unsigned32; the other unsigned fields use BACnet_Unsigned.
		/// </summary>
		[PropertyOrder(5)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("global-identifier")]
		[BACnetTag(323)]
		public BACnet_Unsigned32 GlobalIdentifier
		{
			get
			{
				return this.GetBACnetGlobalIdentifier();
			}
			set
			{
				this.SetBACnetGlobalIdentifier(value);
			}
		}

		/// <summary>
		/// Orders 17 to 20 cover added, added-time, removed and removed-time in that sequence.
		/// </summary>
		[DisplayName("LastCredentialAdded*")]
		[PropertyOrder(17)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_DeviceObjectReference")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("last-credential-added")]
		[BACnetTag(277)]
		[BACnetOptional(true)]
		public BACnet_DeviceObjectReference LastCredentialAdded
		{
			get
			{
				return this.GetBACnetLastCredentialAdded();
			}
			set
			{
				this.SetBACnetLastCredentialAdded(value);
			}
		}

		[DisplayName("LastCredentialAddedTime*")]
		[PropertyOrder(18)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_DateTime")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("last-credential-added-time")]
		[BACnetTag(278)]
		[BACnetOptional(true)]
		public BACnet_DateTime LastCredentialAddedTime
		{
			get
			{
				return this.GetBACnetLastCredentialAddedTime();
			}
			set
			{
				this.SetBACnetLastCredentialAddedTime(value);
			}
		}

		[DisplayName("LastCredentialRemoved*")]
		[PropertyOrder(19)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_DeviceObjectReference")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("last-credential-removed")]
		[BACnetTag(279)]
		[BACnetOptional(true)]
		public BACnet_DeviceObjectReference LastCredentialRemoved
		{
			get
			{
				return this.GetBACnetLastCredentialRemoved();
			}
			set
			{
				this.SetBACnetLastCredentialRemoved(value);
			}
		}

		[DisplayName("LastCredentialRemovedTime*")]
		[PropertyOrder(20)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_DateTime")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("last-credential-removed-time")]
		[BACnetTag(280)]
		[BACnetOptional(true)]
		public BACnet_DateTime LastCredentialRemovedTime
		{
			get
			{
				return this.GetBACnetLastCredentialRemovedTime();
			}
			set
			{
				this.SetBACnetLastCredentialRemovedTime(value);
			}
		}

		/// <summary>
		/// NotificationClass and TimeDelay share BACnet_Unsigned at adjacent orders 26 and 25.
		/// </summary>
		[DisplayName("NotificationClass*")]
		[PropertyOrder(26)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("notification-class")]
		[BACnetTag(17)]
		[BACnetOptional(true)]
		public BACnet_Unsigned NotificationClass
		{
			get
			{
				return this.GetBACnetNotificationClass();
			}
			set
			{
				this.SetBACnetNotificationClass(value);
			}
		}

		[DisplayName("NotifyType*")]
		[PropertyOrder(30)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_NotifyType")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("notify-type")]
		[BACnetTag(72)]
		[BACnetOptional(true)]
		public BACnet_NotifyType NotifyType
		{
			get
			{
				return this.GetBACnetNotifyType();
			}
			set
			{
				this.SetBACnetNotifyType(value);
			}
		}

		/// <summary>
		/// Orders 11 to 15 hold the occupancy-count group; OccupancyState sits apart at 6 among the
		/// fields flagged false.
		/// </summary>
		[DisplayName("OccupancyCount*")]
		[PropertyOrder(11)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("occupancy-count")]
		[BACnetTag(290)]
		[BACnetOptional(true)]
		public BACnet_Unsigned OccupancyCount
		{
			get
			{
				return this.GetBACnetOccupancyCount();
			}
			set
			{
				this.SetBACnetOccupancyCount(value);
			}
		}

		[DisplayName("OccupancyCountEnable*")]
		[PropertyOrder(12)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("occupancy-count-enable")]
		[BACnetTag(292)]
		[BACnetOptional(true)]
		public BACnet_Boolean OccupancyCountEnable
		{
			get
			{
				return this.GetBACnetOccupancyCountEnable();
			}
			set
			{
				this.SetBACnetOccupancyCountEnable(value);
			}
		}

		[DisplayName("OccupancyLowerLimit*")]
		[PropertyOrder(15)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("occupancy-lower-limit")]
		[BACnetTag(294)]
		[BACnetOptional(true)]
		public BACnet_Unsigned OccupancyLowerLimit
		{
			get
			{
				return this.GetBACnetOccupancyLowerLimit();
			}
			set
			{
				this.SetBACnetOccupancyLowerLimit(value);
			}
		}

		/// <summary>
		/// One of the eight properties flagged false, so it has neither a "*" display name nor
		/// BACnetOptional.
		/// </summary>
		[PropertyOrder(6)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_AccessZoneOccupancyState")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("occupancy-state")]
		[BACnetTag(296)]
		public BACnet_AccessZoneOccupancyState OccupancyState
		{
			get
			{
				return this.GetBACnetOccupancyState();
			}
			set
			{
				this.SetBACnetOccupancyState(value);
			}
		}

		[DisplayName("OccupancyUpperLimit*")]
		[PropertyOrder(14)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("occupancy-upper-limit")]
		[BACnetTag(297)]
		[BACnetOptional(true)]
		public BACnet_Unsigned OccupancyUpperLimit
		{
			get
			{
				return this.GetBACnetOccupancyUpperLimit();
			}
			set
			{
				this.SetBACnetOccupancyUpperLimit(value);
			}
		}

		/// <summary>
		/// Orders 5 to 10 are all flagged false, from GlobalIdentifier through OutOfService.
		/// </summary>
		[PropertyOrder(10)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("out-of-service")]
		[BACnetTag(81)]
		public BACnet_Boolean OutOfService
		{
			get
			{
				return this.GetBACnetOutOfService();
			}
			set
			{
				this.SetBACnetOutOfService(value);
			}
		}

		/// <summary>
		/// PassbackMode (21) and PassbackTimeout (22) precede EntryPoints (23) in both registration
		/// and display order.
		/// </summary>
		[DisplayName("PassbackMode*")]
		[PropertyOrder(21)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_AccessPassbackMode")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("passback-mode")]
		[BACnetTag(300)]
		[BACnetOptional(true)]
		public BACnet_AccessPassbackMode PassbackMode
		{
			get
			{
				return this.GetBACnetPassbackMode();
			}
			set
			{
				this.SetBACnetPassbackMode(value);
			}
		}

		[DisplayName("PassbackTimeout*")]
		[PropertyOrder(22)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("passback-timeout")]
		[BACnetTag(301)]
		[BACnetOptional(true)]
		public BACnet_Unsigned PassbackTimeout
		{
			get
			{
				return this.GetBACnetPassbackTimeout();
			}
			set
			{
				this.SetBACnetPassbackTimeout(value);
			}
		}

		/// <summary>
		/// Last in display order at 39, matching the last AddField call.
		/// </summary>
		[DisplayName("ProfileName*")]
		[PropertyOrder(39)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("profile-name")]
		[BACnetTag(168)]
		[BACnetOptional(true)]
		public BACnet_CharacterString ProfileName
		{
			get
			{
				return this.GetBACnetProfileName();
			}
			set
			{
				this.SetBACnetProfileName(value);
			}
		}

		/// <summary>
		/// Order 9 lies between EventState (8) and OutOfService (10).
		/// </summary>
		[PropertyOrder(9)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnetReliability")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("reliability")]
		[BACnetTag(103)]
		public BACnetReliability Reliability
		{
			get
			{
				return this.GetBACnetReliability();
			}
			set
			{
				this.SetBACnetReliability(value);
			}
		}

		[DisplayName("ReliabilityEvaluationInhibit*")]
		[PropertyOrder(38)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("reliability-evaluation-inhibit")]
		[BACnetTag(357)]
		[BACnetOptional(true)]
		public BACnet_Boolean ReliabilityEvaluationInhibit
		{
			get
			{
				return this.GetBACnetReliabilityEvaluationInhibit();
			}
			set
			{
				this.SetBACnetReliabilityEvaluationInhibit(value);
			}
		}

		/// <summary>
		/// Order 7 follows OccupancyState (6).
		/// </summary>
		[PropertyOrder(7)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnetStatusFlags")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("status-flags")]
		[BACnetTag(111)]
		public BACnetStatusFlags StatusFlags
		{
			get
			{
				return this.GetBACnetStatusFlags();
			}
			set
			{
				this.SetBACnetStatusFlags(value);
			}
		}

		[DisplayName("TimeDelay*")]
		[PropertyOrder(25)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("time-delay")]
		[BACnetTag(113)]
		[BACnetOptional(true)]
		public BACnet_Unsigned TimeDelay
		{
			get
			{
				return this.GetBACnetTimeDelay();
			}
			set
			{
				this.SetBACnetTimeDelay(value);
			}
		}

		/// <summary>
		/// Tag 356 at order 37 sits between EventAlgorithmInhibit (36) and
		/// ReliabilityEvaluationInhibit (38).
		/// </summary>
		[DisplayName("TimeDelayNormal*")]
		[PropertyOrder(37)]
		[Category("BACnet")]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		[BACnetLabel("time-delay-normal")]
		[BACnetTag(356)]
		[BACnetOptional(true)]
		public BACnet_Unsigned TimeDelayNormal
		{
			get
			{
				return this.GetBACnetTimeDelayNormal();
			}
			set
			{
				this.SetBACnetTimeDelayNormal(value);
			}
		}

		/// <summary>
		/// Every getter applies an explicit cast to what GetIndexValue returns, so a stored value
		/// of another type fails here with InvalidCastException rather than later in the caller.
		/// </summary>
		public BACnet_EventTransitionBits GetBACnetAckedTransitions()
		{
			// The key is an EnumChoice member, not the tag 0 passed to AddField. This class does
			// not itself connect the enum member to that tag.
			return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
		}

		public BACnet_Integer GetBACnetAdjustValue()
		{
			return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AdjustValue);
		}

		public BACnet_AccessZoneAlarmValues GetBACnetAlarmValues()
		{
			return (BACnet_AccessZoneAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues);
		}

		public BACnet_AccessZoneCredentialsInZone GetBACnetCredentialsInZone()
		{
			return (BACnet_AccessZoneCredentialsInZone)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CredentialsInZone);
		}

		public BACnet_CharacterString GetBACnetDescription()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}

		public BACnet_AccessZoneEntryPoints GetBACnetEntryPoints()
		{
			return (BACnet_AccessZoneEntryPoints)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EntryPoints);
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

		public BACnet_AccessZoneEventMessageTexts GetBACnetEventMessageTexts()
		{
			return (BACnet_AccessZoneEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
		}

		public BACnet_AccessZoneEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
		{
			return (BACnet_AccessZoneEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
		}

		public BACnetEventState GetBACnetEventState()
		{
			return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
		}

		public BACnet_AccessZoneEventTimeStamps GetBACnetEventTimeStamps()
		{
			return (BACnet_AccessZoneEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
		}

		public BACnet_AccessZoneExitPoints GetBACnetExitPoints()
		{
			return (BACnet_AccessZoneExitPoints)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExitPoints);
		}

		/// <summary>
		/// The cast target is BACnet_Unsigned32, matching the type given for global-identifier in
		/// AddField.
		/// </summary>
		public BACnet_Unsigned32 GetBACnetGlobalIdentifier()
		{
			return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GlobalIdentifier);
		}

		public BACnet_DeviceObjectReference GetBACnetLastCredentialAdded()
		{
			return (BACnet_DeviceObjectReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCredentialAdded);
		}

		public BACnet_DateTime GetBACnetLastCredentialAddedTime()
		{
			return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCredentialAddedTime);
		}

		public BACnet_DeviceObjectReference GetBACnetLastCredentialRemoved()
		{
			return (BACnet_DeviceObjectReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCredentialRemoved);
		}

		public BACnet_DateTime GetBACnetLastCredentialRemovedTime()
		{
			return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCredentialRemovedTime);
		}

		public BACnet_Unsigned GetBACnetNotificationClass()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
		}

		public BACnet_NotifyType GetBACnetNotifyType()
		{
			return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
		}

		/// <summary>
		/// Count and limits share the BACnet_Unsigned cast, so a caller comparing them gets the
		/// same wrapper type on both sides.
		/// </summary>
		public BACnet_Unsigned GetBACnetOccupancyCount()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyCount);
		}

		public BACnet_Boolean GetBACnetOccupancyCountEnable()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyCountEnable);
		}

		public BACnet_Unsigned GetBACnetOccupancyLowerLimit()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyLowerLimit);
		}

		/// <summary>
		/// The cast matches the BACnet_AccessZoneOccupancyState descriptor registered for
		/// occupancy-state.
		/// </summary>
		public BACnet_AccessZoneOccupancyState GetBACnetOccupancyState()
		{
			return (BACnet_AccessZoneOccupancyState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyState);
		}

		public BACnet_Unsigned GetBACnetOccupancyUpperLimit()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyUpperLimit);
		}

		public BACnet_Boolean GetBACnetOutOfService()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
		}

		public BACnet_AccessPassbackMode GetBACnetPassbackMode()
		{
			return (BACnet_AccessPassbackMode)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PassbackMode);
		}

		public BACnet_Unsigned GetBACnetPassbackTimeout()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PassbackTimeout);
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

		/// <summary>
		/// BACnetStatusFlags is cast here without the underscore form used by most other types.
		/// </summary>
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

		/// <summary>
		/// Setters pass aValue unchanged to SetIndexValue, keyed by the same EnumChoice member the
		/// getter reads. A value written here is what the getter later casts. This method does not
		/// check the value's type itself.
		/// </summary>
		public void SetBACnetAckedTransitions(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
		}

		public void SetBACnetAdjustValue(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AdjustValue, aValue);
		}

		public void SetBACnetAlarmValues(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue);
		}

		public void SetBACnetCredentialsInZone(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CredentialsInZone, aValue);
		}

		public void SetBACnetDescription(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		public void SetBACnetEntryPoints(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EntryPoints, aValue);
		}

		public void SetBACnetEventAlgorithmInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
		}

		public void SetBACnetEventAlgorithmInhibitRef(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
		}

		public void SetBACnetEventDetectionEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
		}

		public void SetBACnetEventEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
		}

		public void SetBACnetEventMessageTexts(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
		}

		public void SetBACnetEventMessageTextsConfig(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
		}

		/// <summary>
		/// Also reachable through the EventState property setter, which passes its typed value as
		/// object.
		/// </summary>
		public void SetBACnetEventState(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
		}

		public void SetBACnetEventTimeStamps(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
		}

		public void SetBACnetExitPoints(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExitPoints, aValue);
		}

		public void SetBACnetGlobalIdentifier(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GlobalIdentifier, aValue);
		}

		public void SetBACnetLastCredentialAdded(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCredentialAdded, aValue);
		}

		public void SetBACnetLastCredentialAddedTime(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCredentialAddedTime, aValue);
		}

		public void SetBACnetLastCredentialRemoved(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCredentialRemoved, aValue);
		}

		public void SetBACnetLastCredentialRemovedTime(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCredentialRemovedTime, aValue);
		}

		public void SetBACnetNotificationClass(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
		}

		public void SetBACnetNotifyType(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
		}

		/// <summary>
		/// Writes under the OccupancyCount key; GetBACnetOccupancyCount reads it back with a
		/// BACnet_Unsigned cast.
		/// </summary>
		public void SetBACnetOccupancyCount(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyCount, aValue);
		}

		public void SetBACnetOccupancyCountEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyCountEnable, aValue);
		}

		public void SetBACnetOccupancyLowerLimit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyLowerLimit, aValue);
		}

		public void SetBACnetOccupancyState(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyState, aValue);
		}

		public void SetBACnetOccupancyUpperLimit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OccupancyUpperLimit, aValue);
		}

		public void SetBACnetOutOfService(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
		}

		public void SetBACnetPassbackMode(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PassbackMode, aValue);
		}

		public void SetBACnetPassbackTimeout(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PassbackTimeout, aValue);
		}

		public void SetBACnetProfileName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}

		public void SetBACnetReliability(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
		}

		public void SetBACnetReliabilityEvaluationInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
		}

		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}

		public void SetBACnetTimeDelay(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
		}

		/// <summary>
		/// Last setter; any EnumChoice key added here needs a matching getter, property and
		/// AddField entry to stay consistent.
		/// </summary>
		public void SetBACnetTimeDelayNormal(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
		}
	}
}
