/*
 * Describes a BACnet life-safety-zone object to the rest of the model. A static type descriptor
 * lists each of its fields by name, numeric identifier, value type and a true/false flag. Typed
 * properties read and write those values through the base class's indexed store. The descriptor is
 * built once, when AsnType is initialized, and is handed to the protected constructor so the base
 * class receives this field set. Each public property forwards to a GetBACnetX/SetBACnetX pair
 * keyed by a BACnet_PropertyIdentifier choice. Its attributes repeat the field's label, number and
 * flag, and give its place and text in a property grid.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	public class BACnet_LifeSafetyZone : AbstractObject
	{

		#region *** Object ***

		/// <summary>
		/// The single shared descriptor. Its initializer runs the TypeASN1 constructor below once,
		/// when this class is initialized. Each AddField call reads another type's static AsnType,
		/// so those types are initialized first if they have not been already.
		/// </summary>
		public static readonly BACnet_LifeSafetyZone.TypeASN1 AsnType = new BACnet_LifeSafetyZone.TypeASN1("LIFE-SAFETY-ZONE");

		/// <summary>
		/// Subclass of the base descriptor whose only addition is the field list registered in its
		/// constructor; the name argument is passed unchanged to the base.
		/// </summary>
		public class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// Registers 32 fields in a fixed order. The number in each call equals the BACnetTag
			/// on the matching property below. The last argument is true exactly where that
			/// property carries BACnetOptional(true). Each property's PropertyOrder is its position
			/// here plus three: present-value, first, gets 4, and profile-name, 32nd, gets 35.
			/// </summary>
			public TypeASN1(string aClassName) : base (aClassName)
			{
				// present-value and tracking-value share BACnet_LifeSafetyState as their value
				// type, and both are registered with false.
				AddField("present-value", 85, BACnet_LifeSafetyState.AsnType, false); 
				AddField("tracking-value", 164, BACnet_LifeSafetyState.AsnType, false); 
				AddField("description", 28, BACnet_CharacterString.AsnType, true); 
				AddField("device-type", 31, BACnet_CharacterString.AsnType, true); 
				AddField("status-flags", 111, BACnetStatusFlags.AsnType, false); 
				AddField("event-state", 36, BACnetEventState.AsnType, false); 
				AddField("reliability", 103, BACnetReliability.AsnType, false); 
				AddField("out-of-service", 81, BACnet_Boolean.AsnType, false); 
				AddField("mode", 160, BACnet_LifeSafetyMode.AsnType, false); 
				AddField("accepted-modes", 175, BACnet_LifeSafetyZoneAcceptedModes.AsnType, false); 
				AddField("time-delay", 113, BACnet_Unsigned.AsnType, true); 
				AddField("notification-class", 17, BACnet_Unsigned.AsnType, true); 
				AddField("life-safety-alarm-values", 166, BACnet_LifeSafetyZoneLifeSafetyAlarmValues.AsnType, true); 
				AddField("alarm-values", 7, BACnet_LifeSafetyZoneAlarmValues.AsnType, true); 
				AddField("fault-values", 39, BACnet_LifeSafetyZoneFaultValues.AsnType, true); 
				AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true); 
				// acked-transitions is registered with number 0, and its property carries
				// BACnetTag(0) to match. It shares BACnet_EventTransitionBits with event-enable on
				// the line above.
				AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true); 
				AddField("notify-type", 72, BACnet_NotifyType.AsnType, true); 
				AddField("event-time-stamps", 130, BACnet_LifeSafetyZoneEventTimeStamps.AsnType, true); 
				AddField("event-message-texts", 351, BACnet_LifeSafetyZoneEventMessageTexts.AsnType, true); 
				AddField("event-message-texts-config", 352, BACnet_LifeSafetyZoneEventMessageTextsConfig.AsnType, true); 
				AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true); 
				// event-algorithm-inhibit-ref (355) is added before event-algorithm-inhibit (354),
				// so registration order does not follow the numbers. PropertyOrder 26 and 27 on
				// the two properties follow this line order.
				AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true); 
				AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true); 
				AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true); 
				AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true); 
				// silenced and operation-expected are registered with false between entries
				// registered with true, so the list is not grouped by the flag.
				AddField("silenced", 163, BACnet_SilencedState.AsnType, false);
				AddField("operation-expected", 161, BACnet_LifeSafetyOperation.AsnType, false); 
				AddField("maintenance-required", 158, BACnet_Boolean.AsnType, true); 
				// zone-members is registered with false, like the value and state fields near the
				// top.
				AddField("zone-members", 165, BACnet_LifeSafetyZoneMembers.AsnType, false); 
				AddField("member-of", 159, BACnet_LifeSafetyZoneMemberOf.AsnType, true); 
				AddField("profile-name", 168, BACnet_CharacterString.AsnType, true); 
			}
		}
		#endregion

		#region *** Constructors ***

		/// <summary>
		/// Protected, so only derived classes can create instances. The descriptor goes straight to
		/// the base; its parameter type is the nested TypeASN1, so a derived descriptor of that
		/// type can be passed too.
		/// </summary>
		protected BACnet_LifeSafetyZone(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		#endregion

		#region acessors

		#region accepted-modes

		/// <summary>
		/// Every property below follows one pattern. The get and set accessors forward to public
		/// GetBACnetX/SetBACnetX methods, which use a BACnet_PropertyIdentifier choice as the key
		/// into the base store. RefreshProperties.All makes a property grid re-read all properties
		/// after this one changes. accepted-modes has no BACnetOptional and no starred DisplayName,
		/// and registers as tag 175 at order 13.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("accepted-modes")]
		[BACnetTag(175)]
		[PropertyOrder(13)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_accepted_modes")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneAcceptedModes AcceptedModes
		{
			get { return GetBACnetAcceptedModes(); }
			set { SetBACnetAcceptedModes(value); }
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the stored object is not a
		/// BACnet_LifeSafetyZoneAcceptedModes; otherwise it returns what GetIndexValue gives,
		/// unchanged.
		/// </summary>
		public BACnet_LifeSafetyZoneAcceptedModes GetBACnetAcceptedModes() { return (BACnet_LifeSafetyZoneAcceptedModes)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AcceptedModes); }

		/// <summary>
		/// Takes object, so any value reaches SetIndexValue with no type check here; only the typed
		/// property setter restricts callers to this type at compile time.
		/// </summary>
		public void SetBACnetAcceptedModes(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AcceptedModes, aValue); }

		#endregion
		

		#region acked-transitions

		/// <summary>
		/// Carries BACnetOptional(true) and a DisplayName ending in an asterisk, the mark used on
		/// every optional property here. Tag 0 matches its AddField number, and PropertyOrder 20
		/// places it right after event-enable (19).
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("acked-transitions")]
		[BACnetTag(0)]
		[BACnetOptional(true)]
		[DisplayName("AckedTransitions*")]
		[PropertyOrder(20)]
		[Description("BACnet Type = " + nameof(BACnet_EventTransitionBits))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventTransitionBits AckedTransitions
		{
			get { return GetBACnetAckedTransitions(); }
			set { SetBACnetAckedTransitions(value); }
		}

		/// <summary>
		/// Casts to the same type as GetBACnetEventEnable but uses the AckedTransitions key, so
		/// only the key chooses between the two slots.
		/// </summary>
		public BACnet_EventTransitionBits GetBACnetAckedTransitions() { return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions); }

		public void SetBACnetAckedTransitions(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue); }

		#endregion
		

		#region alarm-values

		/// <summary>
		/// Optional, tag 7, order 17. It sits between life-safety-alarm-values (16) and
		/// fault-values (18), and each of the three has its own zone-specific list type.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("alarm-values")]
		[BACnetTag(7)]
		[BACnetOptional(true)]
		[DisplayName("AlarmValues*")]
		[PropertyOrder(17)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_alarm_values")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneAlarmValues AlarmValues
		{
			get { return GetBACnetAlarmValues(); }
			set { SetBACnetAlarmValues(value); }
		}

		public BACnet_LifeSafetyZoneAlarmValues GetBACnetAlarmValues() { return (BACnet_LifeSafetyZoneAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues); }

		public void SetBACnetAlarmValues(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue); }

		#endregion
		

		#region description

		/// <summary>
		/// A property named Description also carries the ComponentModel Description attribute. That
		/// attribute holds the type text for the grid's help area, not this property's value.
		/// Optional, tag 28, order 6.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("description")]
		[BACnetTag(28)]
		[BACnetOptional(true)]
		[DisplayName("Description*")]
		[PropertyOrder(6)]
		[Description("BACnet Type = " + nameof(BACnet_CharacterString))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString Description
		{
			get { return GetBACnetDescription(); }
			set { SetBACnetDescription(value); }
		}

		public BACnet_CharacterString GetBACnetDescription() { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description); }

		/// <summary>
		/// BACnet_CharacterString is also the type of device-type and profile-name, so only the
		/// Description key separates this setter from theirs.
		/// </summary>
		public void SetBACnetDescription(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue); }

		#endregion
		

		#region device-type

		/// <summary>
		/// Optional, tag 31, order 7, directly after description, which has the same value type.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("device-type")]
		[BACnetTag(31)]
		[BACnetOptional(true)]
		[DisplayName("DeviceType*")]
		[PropertyOrder(7)]
		[Description("BACnet Type = " + nameof(BACnet_CharacterString))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString DeviceType
		{
			get { return GetBACnetDeviceType(); }
			set { SetBACnetDeviceType(value); }
		}

		public BACnet_CharacterString GetBACnetDeviceType() { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType); }

		public void SetBACnetDeviceType(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType, aValue); }

		#endregion
		

		#region event-algorithm-inhibit

		/// <summary>
		/// Optional, tag 354, order 27. Its ordering after the reference property (26) follows
		/// registration order, not the numeric tags.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-algorithm-inhibit")]
		[BACnetTag(354)]
		[BACnetOptional(true)]
		[DisplayName("EventAlgorithmInhibit*")]
		[PropertyOrder(27)]
		[Description("BACnet Type = " + nameof(BACnet_Boolean))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean EventAlgorithmInhibit
		{
			get { return GetBACnetEventAlgorithmInhibit(); }
			set { SetBACnetEventAlgorithmInhibit(value); }
		}

		/// <summary>
		/// One of five BACnet_Boolean getters here, together with out-of-service,
		/// event-detection-enable, reliability-evaluation-inhibit and maintenance-required; each
		/// uses its own key.
		/// </summary>
		public BACnet_Boolean GetBACnetEventAlgorithmInhibit() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit); }

		public void SetBACnetEventAlgorithmInhibit(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue); }

		#endregion
		

		#region event-algorithm-inhibit-ref

		/// <summary>
		/// Optional, tag 355, order 26. It is the only field of type BACnet_ObjectPropertyReference
		/// in this class.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-algorithm-inhibit-ref")]
		[BACnetTag(355)]
		[BACnetOptional(true)]
		[DisplayName("EventAlgorithmInhibitRef*")]
		[PropertyOrder(26)]
		[Description("BACnet Type = " + nameof(BACnet_ObjectPropertyReference))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
		{
			get { return GetBACnetEventAlgorithmInhibitRef(); }
			set { SetBACnetEventAlgorithmInhibitRef(value); }
		}

		public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef() { return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef); }

		public void SetBACnetEventAlgorithmInhibitRef(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue); }

		#endregion
		

		#region event-detection-enable

		/// <summary>
		/// Optional, tag 353, order 25, the first of the consecutive 353–357 fields.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-detection-enable")]
		[BACnetTag(353)]
		[BACnetOptional(true)]
		[DisplayName("EventDetectionEnable*")]
		[PropertyOrder(25)]
		[Description("BACnet Type = " + nameof(BACnet_Boolean))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean EventDetectionEnable
		{
			get { return GetBACnetEventDetectionEnable(); }
			set { SetBACnetEventDetectionEnable(value); }
		}

		public BACnet_Boolean GetBACnetEventDetectionEnable() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable); }

		public void SetBACnetEventDetectionEnable(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue); }

		#endregion
		

		#region event-enable

		/// <summary>
		/// Optional, tag 35, order 19. Its value type BACnet_EventTransitionBits is shared with
		/// acked-transitions.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-enable")]
		[BACnetTag(35)]
		[BACnetOptional(true)]
		[DisplayName("EventEnable*")]
		[PropertyOrder(19)]
		[Description("BACnet Type = " + nameof(BACnet_EventTransitionBits))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_EventTransitionBits EventEnable
		{
			get { return GetBACnetEventEnable(); }
			set { SetBACnetEventEnable(value); }
		}

		public BACnet_EventTransitionBits GetBACnetEventEnable() { return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable); }

		public void SetBACnetEventEnable(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue); }

		#endregion
		

		#region event-message-texts

		/// <summary>
		/// Optional, tag 351, order 23. The Description text is a string literal, not a nameof
		/// expression, so the compiler does not check it against the property's type name.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-message-texts")]
		[BACnetTag(351)]
		[BACnetOptional(true)]
		[DisplayName("EventMessageTexts*")]
		[PropertyOrder(23)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_event_message_texts")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneEventMessageTexts EventMessageTexts
		{
			get { return GetBACnetEventMessageTexts(); }
			set { SetBACnetEventMessageTexts(value); }
		}

		public BACnet_LifeSafetyZoneEventMessageTexts GetBACnetEventMessageTexts() { return (BACnet_LifeSafetyZoneEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts); }

		public void SetBACnetEventMessageTexts(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue); }

		#endregion
		

		#region event-message-texts-config

		/// <summary>
		/// Optional, tag 352, order 24, directly after event-message-texts. Its Description is also
		/// a literal string.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-message-texts-config")]
		[BACnetTag(352)]
		[BACnetOptional(true)]
		[DisplayName("EventMessageTextsConfig*")]
		[PropertyOrder(24)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_event_message_texts_config")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneEventMessageTextsConfig EventMessageTextsConfig
		{
			get { return GetBACnetEventMessageTextsConfig(); }
			set { SetBACnetEventMessageTextsConfig(value); }
		}

		public BACnet_LifeSafetyZoneEventMessageTextsConfig GetBACnetEventMessageTextsConfig() { return (BACnet_LifeSafetyZoneEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig); }

		public void SetBACnetEventMessageTextsConfig(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue); }

		#endregion
		

		#region event-state

		/// <summary>
		/// Required, tag 36, order 9. The Description text is a literal, so it is not kept in step
		/// with the BACnetEventState type name by the compiler.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-state")]
		[BACnetTag(36)]
		[PropertyOrder(9)]
		[Description("BACnet Type = BACnet_EventState")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetEventState EventState
		{
			get { return GetBACnetEventState(); }
			set { SetBACnetEventState(value); }
		}

		public BACnetEventState GetBACnetEventState() { return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState); }

		public void SetBACnetEventState(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue); }

		#endregion
		

		#region event-time-stamps

		/// <summary>
		/// Optional, tag 130, order 22, placed between notify-type (21) and event-message-texts
		/// (23).
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("event-time-stamps")]
		[BACnetTag(130)]
		[BACnetOptional(true)]
		[DisplayName("EventTimeStamps*")]
		[PropertyOrder(22)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_event_time_stamps")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneEventTimeStamps EventTimeStamps
		{
			get { return GetBACnetEventTimeStamps(); }
			set { SetBACnetEventTimeStamps(value); }
		}

		public BACnet_LifeSafetyZoneEventTimeStamps GetBACnetEventTimeStamps() { return (BACnet_LifeSafetyZoneEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps); }

		public void SetBACnetEventTimeStamps(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue); }

		#endregion
		

		#region fault-values

		/// <summary>
		/// Optional, tag 39, order 18, the last of the three zone-specific value-list properties.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("fault-values")]
		[BACnetTag(39)]
		[BACnetOptional(true)]
		[DisplayName("FaultValues*")]
		[PropertyOrder(18)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_fault_values")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneFaultValues FaultValues
		{
			get { return GetBACnetFaultValues(); }
			set { SetBACnetFaultValues(value); }
		}

		public BACnet_LifeSafetyZoneFaultValues GetBACnetFaultValues() { return (BACnet_LifeSafetyZoneFaultValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues); }

		public void SetBACnetFaultValues(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues, aValue); }

		#endregion
		

		#region life-safety-alarm-values

		/// <summary>
		/// Optional, tag 166, order 16, the first of the three zone-specific value-list properties.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("life-safety-alarm-values")]
		[BACnetTag(166)]
		[BACnetOptional(true)]
		[DisplayName("LifeSafetyAlarmValues*")]
		[PropertyOrder(16)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_life_safety_alarm_values")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneLifeSafetyAlarmValues LifeSafetyAlarmValues
		{
			get { return GetBACnetLifeSafetyAlarmValues(); }
			set { SetBACnetLifeSafetyAlarmValues(value); }
		}

		public BACnet_LifeSafetyZoneLifeSafetyAlarmValues GetBACnetLifeSafetyAlarmValues() { return (BACnet_LifeSafetyZoneLifeSafetyAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LifeSafetyAlarmValues); }

		public void SetBACnetLifeSafetyAlarmValues(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LifeSafetyAlarmValues, aValue); }

		#endregion
		

		#region maintenance-required

		/// <summary>
		/// Optional, tag 158, order 32. It sits between two properties that carry no
		/// BACnetOptional: operation-expected (31) and zone-members (33).
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("maintenance-required")]
		[BACnetTag(158)]
		[BACnetOptional(true)]
		[DisplayName("MaintenanceRequired*")]
		[PropertyOrder(32)]
		[Description("BACnet Type = " + nameof(BACnet_Boolean))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean MaintenanceRequired
		{
			get { return GetBACnetMaintenanceRequired(); }
			set { SetBACnetMaintenanceRequired(value); }
		}

		public BACnet_Boolean GetBACnetMaintenanceRequired() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaintenanceRequired); }

		public void SetBACnetMaintenanceRequired(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaintenanceRequired, aValue); }

		#endregion
		

		#region member-of

		/// <summary>
		/// Optional, tag 159, order 34, with its own zone-specific list type.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("member-of")]
		[BACnetTag(159)]
		[BACnetOptional(true)]
		[DisplayName("MemberOf*")]
		[PropertyOrder(34)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_member_of")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneMemberOf MemberOf
		{
			get { return GetBACnetMemberOf(); }
			set { SetBACnetMemberOf(value); }
		}

		public BACnet_LifeSafetyZoneMemberOf GetBACnetMemberOf() { return (BACnet_LifeSafetyZoneMemberOf)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MemberOf); }

		public void SetBACnetMemberOf(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MemberOf, aValue); }

		#endregion
		

		#region mode

		/// <summary>
		/// Required, tag 160, order 12, directly followed by accepted-modes (13).
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("mode")]
		[BACnetTag(160)]
		[PropertyOrder(12)]
		[Description("BACnet Type = " + nameof(BACnet_LifeSafetyMode))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyMode Mode
		{
			get { return GetBACnetMode(); }
			set { SetBACnetMode(value); }
		}

		public BACnet_LifeSafetyMode GetBACnetMode() { return (BACnet_LifeSafetyMode)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Mode); }

		public void SetBACnetMode(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Mode, aValue); }

		#endregion
		

		#region notification-class

		/// <summary>
		/// Optional, tag 17, order 15. BACnet_Unsigned is shared with time-delay and
		/// time-delay-normal.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("notification-class")]
		[BACnetTag(17)]
		[BACnetOptional(true)]
		[DisplayName("NotificationClass*")]
		[PropertyOrder(15)]
		[Description("BACnet Type = " + nameof(BACnet_Unsigned))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned NotificationClass
		{
			get { return GetBACnetNotificationClass(); }
			set { SetBACnetNotificationClass(value); }
		}

		/// <summary>
		/// The cast to BACnet_Unsigned is the same as in GetBACnetTimeDelay and
		/// GetBACnetTimeDelayNormal; only the NotificationClass key differs.
		/// </summary>
		public BACnet_Unsigned GetBACnetNotificationClass() { return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass); }

		public void SetBACnetNotificationClass(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue); }

		#endregion
		

		#region notify-type

		/// <summary>
		/// Optional, tag 72, order 21, right after acked-transitions (20).
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("notify-type")]
		[BACnetTag(72)]
		[BACnetOptional(true)]
		[DisplayName("NotifyType*")]
		[PropertyOrder(21)]
		[Description("BACnet Type = " + nameof(BACnet_NotifyType))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_NotifyType NotifyType
		{
			get { return GetBACnetNotifyType(); }
			set { SetBACnetNotifyType(value); }
		}

		public BACnet_NotifyType GetBACnetNotifyType() { return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType); }

		public void SetBACnetNotifyType(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue); }

		#endregion
		

		#region operation-expected

		/// <summary>
		/// Required, tag 161, order 31, the only field of type BACnet_LifeSafetyOperation here.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("operation-expected")]
		[BACnetTag(161)]
		[PropertyOrder(31)]
		[Description("BACnet Type = " + nameof(BACnet_LifeSafetyOperation))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyOperation OperationExpected
		{
			get { return GetBACnetOperationExpected(); }
			set { SetBACnetOperationExpected(value); }
		}

		public BACnet_LifeSafetyOperation GetBACnetOperationExpected() { return (BACnet_LifeSafetyOperation)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OperationExpected); }

		public void SetBACnetOperationExpected(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OperationExpected, aValue); }

		#endregion
		

		#region out-of-service

		/// <summary>
		/// Required, tag 81, order 11. It is the only BACnet_Boolean field registered with false.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("out-of-service")]
		[BACnetTag(81)]
		[PropertyOrder(11)]
		[Description("BACnet Type = " + nameof(BACnet_Boolean))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean OutOfService
		{
			get { return GetBACnetOutOfService(); }
			set { SetBACnetOutOfService(value); }
		}

		public BACnet_Boolean GetBACnetOutOfService() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService); }

		public void SetBACnetOutOfService(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue); }

		#endregion
		

		#region present-value

		/// <summary>
		/// Required, tag 85. Order 4 is the lowest PropertyOrder in this class because
		/// present-value is registered first.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("present-value")]
		[BACnetTag(85)]
		[PropertyOrder(4)]
		[Description("BACnet Type = " + nameof(BACnet_LifeSafetyState))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyState PresentValue
		{
			get { return GetBACnetPresentValue(); }
			set { SetBACnetPresentValue(value); }
		}

		/// <summary>
		/// Shares its cast type with GetBACnetTrackingValue; the PresentValue key decides which
		/// stored value comes back.
		/// </summary>
		public BACnet_LifeSafetyState GetBACnetPresentValue() { return (BACnet_LifeSafetyState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue); }

		public void SetBACnetPresentValue(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue); }

		#endregion
		

		#region profile-name

		/// <summary>
		/// Optional, tag 168. Order 35 is the highest here because profile-name is registered last.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("profile-name")]
		[BACnetTag(168)]
		[BACnetOptional(true)]
		[DisplayName("ProfileName*")]
		[PropertyOrder(35)]
		[Description("BACnet Type = " + nameof(BACnet_CharacterString))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_CharacterString ProfileName
		{
			get { return GetBACnetProfileName(); }
			set { SetBACnetProfileName(value); }
		}

		public BACnet_CharacterString GetBACnetProfileName() { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName); }

		public void SetBACnetProfileName(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue); }

		#endregion
		

		#region reliability

		/// <summary>
		/// Required, tag 103, order 10, between event-state (9) and out-of-service (11).
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("reliability")]
		[BACnetTag(103)]
		[PropertyOrder(10)]
		[Description("BACnet Type = " + nameof(BACnetReliability))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetReliability Reliability
		{
			get { return GetBACnetReliability(); }
			set { SetBACnetReliability(value); }
		}

		public BACnetReliability GetBACnetReliability() { return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability); }

		public void SetBACnetReliability(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue); }

		#endregion
		

		#region reliability-evaluation-inhibit

		/// <summary>
		/// Optional, tag 357, the highest field number registered here, at order 29.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("reliability-evaluation-inhibit")]
		[BACnetTag(357)]
		[BACnetOptional(true)]
		[DisplayName("ReliabilityEvaluationInhibit*")]
		[PropertyOrder(29)]
		[Description("BACnet Type = " + nameof(BACnet_Boolean))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Boolean ReliabilityEvaluationInhibit
		{
			get { return GetBACnetReliabilityEvaluationInhibit(); }
			set { SetBACnetReliabilityEvaluationInhibit(value); }
		}

		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit); }

		public void SetBACnetReliabilityEvaluationInhibit(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue); }

		#endregion
		

		#region silenced

		/// <summary>
		/// Required, tag 163, order 30, the only field of type BACnet_SilencedState here.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("silenced")]
		[BACnetTag(163)]
		[PropertyOrder(30)]
		[Description("BACnet Type = " + nameof(BACnet_SilencedState))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_SilencedState Silenced
		{
			get { return GetBACnetSilenced(); }
			set { SetBACnetSilenced(value); }
		}

		public BACnet_SilencedState GetBACnetSilenced() { return (BACnet_SilencedState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Silenced); }

		public void SetBACnetSilenced(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Silenced, aValue); }

		#endregion
		

		#region status-flags

		/// <summary>
		/// Required, tag 111, order 8, right after the two optional character-string fields.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("status-flags")]
		[BACnetTag(111)]
		[PropertyOrder(8)]
		[Description("BACnet Type = " + nameof(BACnetStatusFlags))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnetStatusFlags StatusFlags
		{
			get { return GetBACnetStatusFlags(); }
			set { SetBACnetStatusFlags(value); }
		}

		public BACnetStatusFlags GetBACnetStatusFlags() { return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags); }

		public void SetBACnetStatusFlags(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue); }

		#endregion
		

		#region time-delay

		/// <summary>
		/// Optional, tag 113, order 14, right after accepted-modes (13).
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("time-delay")]
		[BACnetTag(113)]
		[BACnetOptional(true)]
		[DisplayName("TimeDelay*")]
		[PropertyOrder(14)]
		[Description("BACnet Type = " + nameof(BACnet_Unsigned))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned TimeDelay
		{
			get { return GetBACnetTimeDelay(); }
			set { SetBACnetTimeDelay(value); }
		}

		public BACnet_Unsigned GetBACnetTimeDelay() { return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay); }

		public void SetBACnetTimeDelay(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue); }

		#endregion
		

		#region time-delay-normal

		/// <summary>
		/// Optional, tag 356, order 28, sharing BACnet_Unsigned with time-delay.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("time-delay-normal")]
		[BACnetTag(356)]
		[BACnetOptional(true)]
		[DisplayName("TimeDelayNormal*")]
		[PropertyOrder(28)]
		[Description("BACnet Type = " + nameof(BACnet_Unsigned))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned TimeDelayNormal
		{
			get { return GetBACnetTimeDelayNormal(); }
			set { SetBACnetTimeDelayNormal(value); }
		}

		public BACnet_Unsigned GetBACnetTimeDelayNormal() { return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal); }

		public void SetBACnetTimeDelayNormal(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue); }

		#endregion
		

		#region tracking-value

		/// <summary>
		/// Required, tag 164, order 5, directly after present-value, whose type it shares.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("tracking-value")]
		[BACnetTag(164)]
		[PropertyOrder(5)]
		[Description("BACnet Type = " + nameof(BACnet_LifeSafetyState))]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyState TrackingValue
		{
			get { return GetBACnetTrackingValue(); }
			set { SetBACnetTrackingValue(value); }
		}

		public BACnet_LifeSafetyState GetBACnetTrackingValue() { return (BACnet_LifeSafetyState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TrackingValue); }

		public void SetBACnetTrackingValue(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TrackingValue, aValue); }

		#endregion
		

		#region zone-members

		/// <summary>
		/// Required, tag 165, order 33. It is followed by member-of (34), which has a separate list
		/// type.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("zone-members")]
		[BACnetTag(165)]
		[PropertyOrder(33)]
		[Description("BACnet Type = BACnet_LIFE_SAFETY_ZONE_zone_members")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_LifeSafetyZoneMembers ZoneMembers
		{
			get { return GetBACnetZoneMembers(); }
			set { SetBACnetZoneMembers(value); }
		}

		public BACnet_LifeSafetyZoneMembers GetBACnetZoneMembers() { return (BACnet_LifeSafetyZoneMembers)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ZoneMembers); }

		public void SetBACnetZoneMembers(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ZoneMembers, aValue); }

		#endregion
		
		#endregion
	}
}
