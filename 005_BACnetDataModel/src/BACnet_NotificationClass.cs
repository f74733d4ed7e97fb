/*
 * Models a BACnet NOTIFICATION-CLASS object as a set of typed property values held by the
 * AbstractObject base. A static type descriptor registers each property's name, numeric tag, value
 * type and optional flag. The typed Get/Set methods read and write those values through the base
 * class's GetIndexValue and SetIndexValue, keyed by BACnet_PropertyIdentifier. The public
 * properties wrap those methods and carry System.ComponentModel attributes so a property grid can
 * group, order and label them, with the tag and optional flag repeated as custom attributes.
 * Adding a property therefore means touching three places: the AddField list, an accessor pair and
 * an attributed property.
 */
using System;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
	/// <summary>
	/// Instances are built only through the protected constructor, so they come from derived
	/// classes or from code inside this class.
	/// </summary>
	public class BACnet_NotificationClass: AbstractObject
    {
		/// <summary>
		/// Hides AbstractObject.AsnType with a descriptor built once, at type initialization, under
		/// the name NOTIFICATION-CLASS. Code that names AbstractObject.AsnType still gets the base
		/// field, not this one.
		/// </summary>
		public static readonly new TypeASN1 AsnType = new TypeASN1("NOTIFICATION-CLASS");
		/// <summary>
		/// The `new` hides the inherited nested TypeASN1, so inside this class TypeASN1 means this
		/// subtype, which extends the base descriptor.
		/// </summary>
		public new class TypeASN1: AbstractObject.TypeASN1
		{
			/// <summary>
			/// The base constructor runs before the body, so any fields it registers come before
			/// the ones added here; aClassName is passed through unchanged.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
			  // Each call gives the property name, its numeric BACnet property tag, the descriptor
			  // of its value type and whether it is optional. For example, Description is tag 28,
			  // a character string, and optional (true).
			  AddField(									 "Description"	, 28, BACnet_CharacterString.AsnType, true );
			  // NotificationClass, Priority, AckRequired and RecipientList are the only entries
			  // with false here. They are also the only wrapper properties below without
			  // BACnetOptional(true) and without the asterisk in DisplayName.
			  AddField(									"NotificationClass"	, 17, BACnet_Unsigned.AsnType, false );
			  AddField(										 "Priority"	, 86, BACnet_NotificationClassPriority.AsnType, false );
			  // AckRequired, EventEnable and AckedTransitions share the BACnet_EventTransitionBits
			  // value type and are told apart only by their tags: 1, 35 and 0.
			  AddField(									  "AckRequired"	, 1, BACnet_EventTransitionBits.AsnType, false );
			  AddField(									  "RecipientList"	, 102, BACnet_NotificationClassRecipientList.AsnType, false );
			  AddField(									   "StatusFlags"	, 111, BACnetStatusFlags.AsnType, true );
			  AddField(									   "EventState"	, 36, BACnetEventState.AsnType, true );
			  AddField(									   "Reliability"	, 103, BACnetReliability.AsnType, true );
			  AddField(									   "EventDetectionEnable"	, 353, BACnet_Boolean.AsnType, true );
			  AddField(									   "EventEnable"	, 35, BACnet_EventTransitionBits.AsnType, true );
			  AddField(									   "AckedTransitions"	, 0, BACnet_EventTransitionBits.AsnType, true );
			  AddField(									   "NotifyType"	, 72, BACnet_NotifyType.AsnType, true );
			  AddField(									   "EventTimeStamps"	, 130, BACnet_NotificationClassEventTimeStamps.AsnType, true );
			  AddField(									   "EventMessageTexts"	, 351, BACnet_NotificationClassEventMessageTexts.AsnType, true );
			  AddField(									   "EventMessageTextsConfig"	, 352, BACnet_NotificationClassEventMessageTextsConfig.AsnType, true );
			  AddField(									   "ReliabilityEvaluationInhibit"	, 357, BACnet_Boolean.AsnType, true );
			  // Tags (486) is registered before ProfileLocation (485) and ProfileName (168), so
			  // the list follows neither tag order nor name order. The PropertyOrder values below,
			  // 4 through 22, follow this same sequence.
			  AddField(									   "Tags"	, 486, BACnet_NotificationClassTags.AsnType, true );
			  AddField(									   "ProfileLocation"	, 485, BACnet_CharacterString.AsnType, true );
			  AddField(									   "ProfileName"	, 168, BACnet_CharacterString.AsnType, true );
			}
		}

		/// <summary>
		/// Takes the descriptor from the caller instead of reading AsnType, so a subclass can pass
		/// its own descriptor derived from this TypeASN1.
		/// </summary>
		protected BACnet_NotificationClass(TypeASN1 aTypeASN1) : base(aTypeASN1) {}

		/// <summary>
		/// Each getter fetches the stored value by its BACnet_PropertyIdentifier and casts it to
		/// the declared type. A stored value that is not of that type or a subtype makes the cast
		/// throw InvalidCastException at read time, not at write time.
		/// </summary>
		public BACnet_CharacterString GetBACnetDescription() => (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
												/// <summary>
												/// Setters accept Object, so the compiler does not
												/// check the value's type here. Only the typed
												/// wrapper properties below constrain it, and a
												/// mismatched value shows up at the latest in the
												/// matching getter's cast.
												/// </summary>
												public void SetBACnetDescription(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		public BACnet_Unsigned GetBACnetNotificationClass() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
												public void SetBACnetNotificationClass(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
		public BACnet_NotificationClassPriority GetBACnetPriority() => (BACnet_NotificationClassPriority)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Priority);
												public void SetBACnetPriority(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Priority, aValue);
		public BACnet_EventTransitionBits GetBACnetAckRequired() => (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckRequired);
												public void SetBACnetAckRequired(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckRequired, aValue);
		/// <summary>
		/// RecipientList is one of the required properties, but its accessors treat it exactly like
		/// the optional ones; nothing in this class enforces the optional flag.
		/// </summary>
		public BACnet_NotificationClassRecipientList GetBACnetRecipientList() => (BACnet_NotificationClassRecipientList)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecipientList);
												public void SetBACnetRecipientList(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecipientList, aValue);
		public BACnetStatusFlags GetBACnetStatusFlags() => (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
												public void SetBACnetStatusFlags(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		public BACnetEventState GetBACnetEventState() => (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
												public void SetBACnetEventState(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
		public BACnetReliability GetBACnetReliability() => (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
												public void SetBACnetReliability(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
		public BACnet_Boolean GetBACnetEventDetectionEnable() => (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
												public void SetBACnetEventDetectionEnable(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
		public BACnet_EventTransitionBits GetBACnetEventEnable() => (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
												public void SetBACnetEventEnable(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
		public BACnet_EventTransitionBits GetBACnetAckedTransitions() => (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
												public void SetBACnetAckedTransitions(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
		public BACnet_NotifyType GetBACnetNotifyType() => (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
												public void SetBACnetNotifyType(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
		/// <summary>
		/// As with every pair here, these accessors key on the BACnet_PropertyIdentifier member
		/// with the same name as the AddField entry. A property added to TypeASN1 without a
		/// matching pair has no typed access.
		/// </summary>
		public BACnet_NotificationClassEventTimeStamps GetBACnetEventTimeStamps() => (BACnet_NotificationClassEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
												public void SetBACnetEventTimeStamps(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
		public BACnet_NotificationClassEventMessageTexts GetBACnetEventMessageTexts() => (BACnet_NotificationClassEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
												public void SetBACnetEventMessageTexts(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
		public BACnet_NotificationClassEventMessageTextsConfig GetBACnetEventMessageTextsConfig() => (BACnet_NotificationClassEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
												public void SetBACnetEventMessageTextsConfig(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() => (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
												public void SetBACnetReliabilityEvaluationInhibit(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
		public BACnet_NotificationClassTags GetBACnetTags() => (BACnet_NotificationClassTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
												public void SetBACnetTags(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
		public BACnet_CharacterString GetBACnetProfileLocation() => (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
												public void SetBACnetProfileLocation(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
		public BACnet_CharacterString GetBACnetProfileName() => (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
												public void SetBACnetProfileName(Object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);

		/////////////////////////////

		[Category("BACnet")][BACnetLabel("Description" )][BACnetTag(     28 )][BACnetOptional(true)]
		[DisplayName("Description*" )][PropertyOrder( 4) ][Description("BACnet Type = BACnet_CharacterString" )][RefreshProperties(RefreshProperties.All)] public BACnet_CharacterString Description { get => GetBACnetDescription(); set => SetBACnetDescription(value); }
		/// <summary>
		/// Required properties carry no BACnetOptional attribute and no DisplayName, so the grid
		/// shows the bare property name, while optional ones add an asterisk to the DisplayName.
		/// The BACnetTag value repeats the AddField tag, here 17.
		/// </summary>
		[Category("BACnet")][BACnetLabel("NotificationClass" )][BACnetTag(     17 )]
		[PropertyOrder( 5) ][Description("BACnet Type = BACnet_Unsigned" )][RefreshProperties(RefreshProperties.All)] public BACnet_Unsigned NotificationClass { get => GetBACnetNotificationClass(); set => SetBACnetNotificationClass(value); }
		[Category("BACnet")][BACnetLabel("Priority" )][BACnetTag(     86 )]
		[PropertyOrder( 6) ][Description("BACnet Type = BACnet_NotificationClassPriority" )][RefreshProperties(RefreshProperties.All)] public BACnet_NotificationClassPriority Priority { get => GetBACnetPriority(); set => SetBACnetPriority(value); }
		[Category("BACnet")][BACnetLabel("AckRequired" )][BACnetTag(      1 )]
		[PropertyOrder( 7) ][Description("BACnet Type = BACnet_EventTransitionBits" )][RefreshProperties(RefreshProperties.All)] public BACnet_EventTransitionBits AckRequired { get => GetBACnetAckRequired(); set => SetBACnetAckRequired(value); }
		/// <summary>
		/// RefreshProperties.All tells a property grid to re-query every property after this one is
		/// set, not just the edited one.
		/// </summary>
		[Category("BACnet")][BACnetLabel("RecipientList" )][BACnetTag(    102 )]
		[PropertyOrder( 8) ][Description("BACnet Type = BACnet_NotificationClassRecipientList" )][RefreshProperties(RefreshProperties.All)] public BACnet_NotificationClassRecipientList RecipientList { get => GetBACnetRecipientList(); set => SetBACnetRecipientList(value); }
		[Category("BACnet")][BACnetLabel("StatusFlags" )][BACnetTag(    111 )][BACnetOptional(true)]
		[DisplayName("StatusFlags*" )][PropertyOrder( 9) ][Description("BACnet Type = BACnetStatusFlags" )][RefreshProperties(RefreshProperties.All)] public BACnetStatusFlags StatusFlags { get => GetBACnetStatusFlags(); set => SetBACnetStatusFlags(value); }
		[Category("BACnet")][BACnetLabel("EventState" )][BACnetTag(     36 )][BACnetOptional(true)]
		[DisplayName("EventState*" )][PropertyOrder(10) ][Description("BACnet Type = BACnetEventState" )][RefreshProperties(RefreshProperties.All)] public BACnetEventState EventState { get => GetBACnetEventState(); set => SetBACnetEventState(value); }
		[Category("BACnet")][BACnetLabel("Reliability" )][BACnetTag(    103 )][BACnetOptional(true)]
		[DisplayName("Reliability*" )][PropertyOrder(11) ][Description("BACnet Type = BACnetReliability" )][RefreshProperties(RefreshProperties.All)] public BACnetReliability Reliability { get => GetBACnetReliability(); set => SetBACnetReliability(value); }
		[Category("BACnet")][BACnetLabel("EventDetectionEnable" )][BACnetTag(    353 )][BACnetOptional(true)]
		[DisplayName("EventDetectionEnable*" )][PropertyOrder(12) ][Description("BACnet Type = BACnet_Boolean" )][RefreshProperties(RefreshProperties.All)] public BACnet_Boolean EventDetectionEnable { get => GetBACnetEventDetectionEnable(); set => SetBACnetEventDetectionEnable(value); }
		[Category("BACnet")][BACnetLabel("EventEnable" )][BACnetTag(     35 )][BACnetOptional(true)]
		[DisplayName("EventEnable*" )][PropertyOrder(13) ][Description("BACnet Type = BACnet_EventTransitionBits" )][RefreshProperties(RefreshProperties.All)] public BACnet_EventTransitionBits EventEnable { get => GetBACnetEventEnable(); set => SetBACnetEventEnable(value); }
		/// <summary>
		/// BACnetTag(0) matches the AddField tag for AckedTransitions; zero is this property's tag
		/// here, not a placeholder for a missing one.
		/// </summary>
		[Category("BACnet")][BACnetLabel("AckedTransitions" )][BACnetTag(      0 )][BACnetOptional(true)]
		[DisplayName("AckedTransitions*" )][PropertyOrder(14) ][Description("BACnet Type = BACnet_EventTransitionBits" )][RefreshProperties(RefreshProperties.All)] public BACnet_EventTransitionBits AckedTransitions { get => GetBACnetAckedTransitions(); set => SetBACnetAckedTransitions(value); }
		[Category("BACnet")][BACnetLabel("NotifyType" )][BACnetTag(     72 )][BACnetOptional(true)]
		[DisplayName("NotifyType*" )][PropertyOrder(15) ][Description("BACnet Type = BACnet_NotifyType" )][RefreshProperties(RefreshProperties.All)] public BACnet_NotifyType NotifyType { get => GetBACnetNotifyType(); set => SetBACnetNotifyType(value); }
		/// <summary>
		/// The Description attribute text is a fixed string naming the value type. It is not
		/// derived from the property's declared type, so it has to be edited by hand if that type
		/// changes.
		/// </summary>
		[Category("BACnet")][BACnetLabel("EventTimeStamps" )][BACnetTag(    130 )][BACnetOptional(true)]
		[DisplayName("EventTimeStamps*" )][PropertyOrder(16) ][Description("BACnet Type = BACnet_NotificationClassEventTimeStamps" )][RefreshProperties(RefreshProperties.All)] public BACnet_NotificationClassEventTimeStamps EventTimeStamps { get => GetBACnetEventTimeStamps(); set => SetBACnetEventTimeStamps(value); }
		[Category("BACnet")][BACnetLabel("EventMessageTexts" )][BACnetTag(    351 )][BACnetOptional(true)]
		[DisplayName("EventMessageTexts*" )][PropertyOrder(17) ][Description("BACnet Type = BACnet_NotificationClassEventMessageTexts" )][RefreshProperties(RefreshProperties.All)] public BACnet_NotificationClassEventMessageTexts EventMessageTexts { get => GetBACnetEventMessageTexts(); set => SetBACnetEventMessageTexts(value); }
		[Category("BACnet")][BACnetLabel("EventMessageTextsConfig" )][BACnetTag(    352 )][BACnetOptional(true)]
		[DisplayName("EventMessageTextsConfig*" )][PropertyOrder(18) ][Description("BACnet Type = BACnet_NotificationClassEventMessageTextsConfig" )][RefreshProperties(RefreshProperties.All)] public BACnet_NotificationClassEventMessageTextsConfig EventMessageTextsConfig { get => GetBACnetEventMessageTextsConfig(); set => SetBACnetEventMessageTextsConfig(value); }
		[Category("BACnet")][BACnetLabel("ReliabilityEvaluationInhibit" )][BACnetTag(    357 )][BACnetOptional(true)]
		[DisplayName("ReliabilityEvaluationInhibit*" )][PropertyOrder(19) ][Description("BACnet Type = BACnet_Boolean" )][RefreshProperties(RefreshProperties.All)] public BACnet_Boolean ReliabilityEvaluationInhibit { get => GetBACnetReliabilityEvaluationInhibit(); set => SetBACnetReliabilityEvaluationInhibit(value); }
		[Category("BACnet")][BACnetLabel("Tags" )][BACnetTag(    486 )][BACnetOptional(true)]
		[DisplayName("Tags*" )][PropertyOrder(20) ][Description("BACnet Type = BACnet_NotificationClassTags" )][RefreshProperties(RefreshProperties.All)] public BACnet_NotificationClassTags Tags { get => GetBACnetTags(); set => SetBACnetTags(value); }
		[Category("BACnet")][BACnetLabel("ProfileLocation" )][BACnetTag(    485 )][BACnetOptional(true)]
		[DisplayName("ProfileLocation*" )][PropertyOrder(21) ][Description("BACnet Type = BACnet_CharacterString" )][RefreshProperties(RefreshProperties.All)] public BACnet_CharacterString ProfileLocation { get => GetBACnetProfileLocation(); set => SetBACnetProfileLocation(value); }
		/// <summary>
		/// The attributes repeat the tag 168, the BACnet_CharacterString type and the optional flag
		/// instead of reading them from the descriptor. They have to be kept equal to the
		/// ProfileName AddField entry by hand.
		/// </summary>
		[Category("BACnet")][BACnetLabel("ProfileName" )][BACnetTag(    168 )][BACnetOptional(true)]
		[DisplayName("ProfileName*" )][PropertyOrder(22) ][Description("BACnet Type = BACnet_CharacterString" )][RefreshProperties(RefreshProperties.All)] public BACnet_CharacterString ProfileName { get => GetBACnetProfileName(); set => SetBACnetProfileName(value); }

	}
}
