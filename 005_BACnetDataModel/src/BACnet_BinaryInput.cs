/*
 * Describes the BINARY-INPUT object kind as a schema of tagged, typed fields and exposes each
 * field as a strongly typed property backed by the base AbstractObject storage. A nested TypeASN1
 * subclass registers 33 fields in its constructor, and the static AsnType instance built from it
 * holds that schema for this class. Each public property forwards to a GetBACnetX/SetBACnetX pair,
 * and those go through the base GetIndexValue/SetIndexValue keyed by one
 * BACnet_PropertyIdentifier.EnumChoice member. The AddField call, the accessor pair and the
 * property for a field therefore all rely on that same enum key. The System.ComponentModel
 * attributes only affect how tools that read them, such as a property grid, show and refresh the
 * values.
 */
using BACnetLogger;
using System;
using System.Linq;

namespace BACnetDataModel
{
	/// <summary>
	/// Holds no fields of its own: every value lives in the inherited per-property storage reached
	/// through GetIndexValue and SetIndexValue. Adding a property to this class therefore takes
	/// three edits that must agree: an AddField entry in TypeASN1, a Get/Set pair using the same
	/// enum member, and a wrapping property.
	/// </summary>
	public class BACnet_BinaryInput : AbstractObject
	{
		//constructors
		protected BACnet_BinaryInput (TypeASN1 aTypeASN1) : base(aTypeASN1) { }
		/// <summary>
		/// Built once during static initialization of this class by running the TypeASN1
		/// constructor below. The name string is passed to the base schema type, and every AddField
		/// call runs as part of this one initializer, so the full field list exists before any code
		/// can read AsnType.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-INPUT");
		/// <summary>
		/// The new modifier hides AbstractObject.TypeASN1 inside this class. Inside
		/// BACnet_BinaryInput, unqualified uses of TypeASN1, including the constructor parameter
		/// and the static field above, refer to this subclass. Code outside must qualify the name
		/// to reach the base version.
		/// </summary>
		public new class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// Registers the fields in the same sequence the properties use for PropertyOrder,
			/// which runs from 4 to 36. Reordering these calls without also changing PropertyOrder
			/// makes the two listings disagree. Each call passes a display name, the enum member
			/// cast to uint, the schema of the value type, and a flag. That flag is false exactly
			/// where the property has no BACnetOptional attribute and true where it has
			/// BACnetOptional(true).
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
			// One of only five fields registered with false. The others are StatusFlags,
			// EventState, OutOfService and Polarity, and none of their properties carries
			// BACnetOptional or a starred DisplayName.
			AddField("PresentValue", (uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue, BACnet_BinaryPv.AsnType, false);
			// First field registered with true. It matches the BACnetOptional(true) attribute and
			// the "Description*" display name on its property.
			AddField("Description", (uint)BACnet_PropertyIdentifier.EnumChoice.Description, BACnet_CharacterString.AsnType, true);
			AddField("DeviceType", (uint)BACnet_PropertyIdentifier.EnumChoice.DeviceType, BACnet_CharacterString.AsnType, true);
			// StatusFlags and EventState take their schemas from BACnetStatusFlags and
			// BACnetEventState, which have no underscore after BACnet. Getter casts and property
			// types must use those exact type names.
			AddField("StatusFlags", (uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags, BACnetStatusFlags.AsnType, false);
			AddField("EventState", (uint)BACnet_PropertyIdentifier.EnumChoice.EventState, BACnetEventState.AsnType, false);
			// Reliability is optional here even though it sits between required fields. Its
			// position in this list still fixes its PropertyOrder (9), whatever its optional flag.
			AddField("Reliability", (uint)BACnet_PropertyIdentifier.EnumChoice.Reliability, BACnetReliability.AsnType, true);
			AddField("OutOfService", (uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService, BACnet_Boolean.AsnType, false);
			// Last field registered with false. Every later AddField call passes true.
			AddField("Polarity", (uint)BACnet_PropertyIdentifier.EnumChoice.Polarity, BACnet_Polarity.AsnType, false);
			// InactiveText and ActiveText share the BACnet_CharacterString schema with
			// Description, DeviceType, ProfileLocation and ProfileName. Six fields in total use
			// the same value type, and only the enum key tells them apart in storage.
			AddField("InactiveText", (uint)BACnet_PropertyIdentifier.EnumChoice.InactiveText, BACnet_CharacterString.AsnType, true);
			AddField("ActiveText", (uint)BACnet_PropertyIdentifier.EnumChoice.ActiveText, BACnet_CharacterString.AsnType, true);
			// ChangeOfStateTime, TimeOfStateCountReset and TimeOfActiveTimeReset all use
			// BACnet_DateTime. Each getter casts to BACnet_DateTime, so a value stored under these
			// keys must be of that type.
			AddField("ChangeOfStateTime", (uint)BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime, BACnet_DateTime.AsnType, true);
			// ChangeOfStateCount uses BACnet_Unsigned while ElapsedActiveTime, two lines below,
			// uses BACnet_Unsigned32. A value of one of these types stored under the other's key
			// fails the getter's cast.
			AddField("ChangeOfStateCount", (uint)BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount, BACnet_Unsigned.AsnType, true);
			AddField("TimeOfStateCountReset", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset, BACnet_DateTime.AsnType, true);
			AddField("ElapsedActiveTime", (uint)BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime, BACnet_Unsigned32.AsnType, true);
			AddField("TimeOfActiveTimeReset", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset, BACnet_DateTime.AsnType, true);
			// TimeDelay, NotificationClass and later TimeDelayNormal share the BACnet_Unsigned
			// schema. They are distinguished only by their enum members.
			AddField("TimeDelay", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay, BACnet_Unsigned.AsnType, true);
			AddField("NotificationClass", (uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass, BACnet_Unsigned.AsnType, true);
			// AlarmValue reuses the BACnet_BinaryPv schema of PresentValue, so either field
			// accepts the same value type. Only AlarmValue is optional.
			AddField("AlarmValue", (uint)BACnet_PropertyIdentifier.EnumChoice.AlarmValue, BACnet_BinaryPv.AsnType, true);
			// EventEnable and AckedTransitions both use BACnet_EventTransitionBits. A value meant
			// for one can be stored under the other without any type error, because both casts
			// succeed.
			AddField("EventEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable, BACnet_EventTransitionBits.AsnType, true);
			AddField("AckedTransitions", (uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, BACnet_EventTransitionBits.AsnType, true);
			AddField("NotifyType", (uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType, BACnet_NotifyType.AsnType, true);
			// EventTimeStamps, EventMessageTexts and EventMessageTextsConfig use schema types
			// dedicated to this object kind (BACnet_BinaryInput…). These are not generic list
			// types, so their values are not interchangeable with those of other object classes.
			AddField("EventTimeStamps", (uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, BACnet_BinaryInputEventTimeStamps.AsnType, true);
			AddField("EventMessageTexts", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, BACnet_BinaryInputEventMessageTexts.AsnType, true);
			AddField("EventMessageTextsConfig", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, BACnet_BinaryInputEventMessageTextsConfig.AsnType, true);
			AddField("EventDetectionEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, BACnet_Boolean.AsnType, true);
			// The only field whose value type is a reference to another object's property. The
			// related EventAlgorithmInhibit flag is registered separately on the next line as a
			// BACnet_Boolean.
			AddField("EventAlgorithmInhibitRef", (uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, BACnet_ObjectPropertyReference.AsnType, true);
			AddField("EventAlgorithmInhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, BACnet_Boolean.AsnType, true);
			AddField("TimeDelayNormal", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, BACnet_Unsigned.AsnType, true);
			AddField("ReliabilityEvaluationInhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, BACnet_Boolean.AsnType, true);
			// InterfaceValue uses BACnet_OptionalBinaryPv rather than the BACnet_BinaryPv type of
			// PresentValue and AlarmValue. Its getter casts to that distinct type.
			AddField("InterfaceValue", (uint)BACnet_PropertyIdentifier.EnumChoice.InterfaceValue, BACnet_OptionalBinaryPv.AsnType, true);
			// Tags uses a BACnet_BinaryInputTags schema specific to this class, like the event
			// lists above.
			AddField("Tags", (uint)BACnet_PropertyIdentifier.EnumChoice.Tags, BACnet_BinaryInputTags.AsnType, true);
			AddField("ProfileLocation", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, BACnet_CharacterString.AsnType, true);
			// Final registration. It matches the last property, ProfileName, at PropertyOrder 36,
			// so 33 fields map one-to-one onto 33 properties.
			AddField("ProfileName", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName, BACnet_CharacterString.AsnType, true);
			}
		}
		//properties

        //WrappedGetter_Type0
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("PresentValue")]
		[BACnetTag(85)]
        [PropertyOrder(4)]
		[System.ComponentModel.Description("BACnet Type = BACnet_BinaryPv")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_BinaryPv PresentValue
		{
			// Reads through GetBACnetPresentValue, which casts the stored object. A stored value
			// of another type raises InvalidCastException here rather than when it was set.
			get{return GetBACnetPresentValue();}
			// The typed setter narrows what callers can pass. SetBACnetPresentValue itself accepts
			// any object.
			set{SetBACnetPresentValue(value);}
		}
        //WrappedGetter_Type1
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Description")]
		[BACnetTag(28)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("Description*")]
        [PropertyOrder(5)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString Description
		{
			// Description is optional, but the getter does no presence check. Whatever
			// GetIndexValue yields for an unset field is what gets cast and returned.
			get{return GetBACnetDescription();}
			// Every property in this class marks RefreshProperties.All. After this set, a property
			// grid re-queries all displayed values, not just this one.
			set{SetBACnetDescription(value);}
		}
        //WrappedGetter_Type1
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("DeviceType")]
		[BACnetTag(31)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("DeviceType*")]
        [PropertyOrder(6)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString DeviceType
		{
			// Goes through the same BACnet_CharacterString cast as Description. Only the
			// DeviceType enum key differs.
			get{return GetBACnetDeviceType();}
			set{SetBACnetDeviceType(value);}
		}
        //WrappedGetter_Type2
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(111)]
        [PropertyOrder(7)]
		[System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnetStatusFlags StatusFlags
		{
			// StatusFlags is one of the five fields registered as not optional, and its property
			// carries no BACnetOptional attribute.
			get{return GetBACnetStatusFlags();}
			set{SetBACnetStatusFlags(value);}
		}
        //WrappedGetter_Type2
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventState")]
		[BACnetTag(36)]
        [PropertyOrder(8)]
		[System.ComponentModel.Description("BACnet Type = BACnetEventState")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnetEventState EventState
		{
			// EventState is registered as not optional, so its property shows without the trailing
			// star used on optional display names.
			get{return GetBACnetEventState();}
			set{SetBACnetEventState(value);}
		}
        //WrappedGetter_Type3
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Reliability")]
		[BACnetTag(103)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("Reliability*")]
        [PropertyOrder(9)]
		[System.ComponentModel.Description("BACnet Type = BACnetReliability")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnetReliability Reliability
		{
			// Returns the value stored under the Reliability key after casting it to
			// BACnetReliability.
			get{return GetBACnetReliability();}
			set{SetBACnetReliability(value);}
		}
        //WrappedGetter_Type4
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("OutOfService")]
		[BACnetTag(81)]
        [PropertyOrder(10)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Boolean OutOfService
		{
			// OutOfService is required and typed BACnet_Boolean. The same schema is also used by
			// the three optional inhibit and enable flags further down.
			get{return GetBACnetOutOfService();}
			set{SetBACnetOutOfService(value);}
		}
        //WrappedGetter_Type5
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Polarity")]
		[BACnetTag(84)]
        [PropertyOrder(11)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Polarity")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Polarity Polarity
		{
			// Polarity has its own BACnet_Polarity type and is the last property registered as not
			// optional.
			get{return GetBACnetPolarity();}
			set{SetBACnetPolarity(value);}
		}
        //WrappedGetter_Type1
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("InactiveText")]
		[BACnetTag(46)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("InactiveText*")]
        [PropertyOrder(12)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString InactiveText
		{
			// InactiveText and ActiveText below are independent entries in storage. Setting one
			// never touches the other.
			get{return GetBACnetInactiveText();}
			set{SetBACnetInactiveText(value);}
		}
        //WrappedGetter_Type1
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ActiveText")]
		[BACnetTag(4)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ActiveText*")]
        [PropertyOrder(13)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString ActiveText
		{
			get{return GetBACnetActiveText();}
			set{SetBACnetActiveText(value);}
		}
        //WrappedGetter_Type6
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ChangeOfStateTime")]
		[BACnetTag(16)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ChangeOfStateTime*")]
        [PropertyOrder(14)]
		[System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_DateTime ChangeOfStateTime
		{
			// Cast to BACnet_DateTime, the same type as the two reset time properties.
			get{return GetBACnetChangeOfStateTime();}
			set{SetBACnetChangeOfStateTime(value);}
		}
        //WrappedGetter_Type7
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ChangeOfStateCount")]
		[BACnetTag(15)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ChangeOfStateCount*")]
        [PropertyOrder(15)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned ChangeOfStateCount
		{
			// ChangeOfStateCount is a BACnet_Unsigned. Assigning a BACnet_Unsigned32 through the
			// object-typed setter compiles but fails this cast on the next read.
			get{return GetBACnetChangeOfStateCount();}
			set{SetBACnetChangeOfStateCount(value);}
		}
        //WrappedGetter_Type1
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("TimeOfStateCountReset")]
		[BACnetTag(115)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("TimeOfStateCountReset*")]
        [PropertyOrder(16)]
		[System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_DateTime TimeOfStateCountReset
		{
			get{return GetBACnetTimeOfStateCountReset();}
			set{SetBACnetTimeOfStateCountReset(value);}
		}
        //WrappedGetter_Type8
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ElapsedActiveTime")]
		[BACnetTag(33)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ElapsedActiveTime*")]
        [PropertyOrder(17)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned32")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned32 ElapsedActiveTime
		{
			// ElapsedActiveTime is the only BACnet_Unsigned32 field. Its getter casts to that
			// type, not to BACnet_Unsigned.
			get{return GetBACnetElapsedActiveTime();}
			set{SetBACnetElapsedActiveTime(value);}
		}
        //WrappedGetter_Type1
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("TimeOfActiveTimeReset")]
		[BACnetTag(114)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("TimeOfActiveTimeReset*")]
        [PropertyOrder(18)]
		[System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_DateTime TimeOfActiveTimeReset
		{
			get{return GetBACnetTimeOfActiveTimeReset();}
			set{SetBACnetTimeOfActiveTimeReset(value);}
		}
        //WrappedGetter_Type7
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("TimeDelay")]
		[BACnetTag(113)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("TimeDelay*")]
        [PropertyOrder(19)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned TimeDelay
		{
			// Shares BACnet_Unsigned with NotificationClass and TimeDelayNormal, so only the enum
			// key picks which stored value comes back.
			get{return GetBACnetTimeDelay();}
			set{SetBACnetTimeDelay(value);}
		}
        //WrappedGetter_Type7
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NotificationClass")]
		[BACnetTag(17)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("NotificationClass*")]
        [PropertyOrder(20)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned NotificationClass
		{
			get{return GetBACnetNotificationClass();}
			set{SetBACnetNotificationClass(value);}
		}
        //WrappedGetter_Type9
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("AlarmValue")]
		[BACnetTag(6)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("AlarmValue*")]
        [PropertyOrder(21)]
		[System.ComponentModel.Description("BACnet Type = BACnet_BinaryPv")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_BinaryPv AlarmValue
		{
			// AlarmValue reads the same value type as PresentValue, under its own enum key.
			get{return GetBACnetAlarmValue();}
			set{SetBACnetAlarmValue(value);}
		}
        //WrappedGetter_Type10
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventEnable")]
		[BACnetTag(35)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventEnable*")]
        [PropertyOrder(22)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EventTransitionBits EventEnable
		{
			// EventEnable and AckedTransitions share a value type. Swapping their enum keys would
			// still compile and cast without error.
			get{return GetBACnetEventEnable();}
			set{SetBACnetEventEnable(value);}
		}
        //WrappedGetter_Type10
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("AckedTransitions")]
		[BACnetTag(0)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("AckedTransitions*")]
        [PropertyOrder(23)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EventTransitionBits AckedTransitions
		{
			get{return GetBACnetAckedTransitions();}
			set{SetBACnetAckedTransitions(value);}
		}
        //WrappedGetter_Type11
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NotifyType")]
		[BACnetTag(72)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("NotifyType*")]
        [PropertyOrder(24)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_NotifyType NotifyType
		{
			get{return GetBACnetNotifyType();}
			set{SetBACnetNotifyType(value);}
		}
        //WrappedGetter_Type12
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventTimeStamps")]
		[BACnetTag(130)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventTimeStamps*")]
        [PropertyOrder(25)]
		[System.ComponentModel.Description("BACnet Type = BACnet_BinaryInputEventTimeStamps")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_BinaryInputEventTimeStamps EventTimeStamps
		{
			// Returns the per-class BACnet_BinaryInputEventTimeStamps value. Its contents are
			// whatever that type holds, with no count enforced here.
			get{return GetBACnetEventTimeStamps();}
			set{SetBACnetEventTimeStamps(value);}
		}
        //WrappedGetter_Type13
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventMessageTexts")]
		[BACnetTag(351)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventMessageTexts*")]
        [PropertyOrder(26)]
		[System.ComponentModel.Description("BACnet Type = BACnet_BinaryInputEventMessageTexts")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_BinaryInputEventMessageTexts EventMessageTexts
		{
			// Casts to BACnet_BinaryInputEventMessageTexts, the schema type registered for this
			// key.
			get{return GetBACnetEventMessageTexts();}
			set{SetBACnetEventMessageTexts(value);}
		}
        //WrappedGetter_Type14
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventMessageTextsConfig")]
		[BACnetTag(352)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(27)]
		[System.ComponentModel.Description("BACnet Type = BACnet_BinaryInputEventMessageTextsConfig")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_BinaryInputEventMessageTextsConfig EventMessageTextsConfig
		{
			// Paired in the schema with EventMessageTexts, but stored under a separate key, so the
			// two are read and set independently.
			get{return GetBACnetEventMessageTextsConfig();}
			set{SetBACnetEventMessageTextsConfig(value);}
		}
        //WrappedGetter_Type15
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventDetectionEnable")]
		[BACnetTag(353)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventDetectionEnable*")]
        [PropertyOrder(28)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Boolean EventDetectionEnable
		{
			// One of three optional BACnet_Boolean flags, along with EventAlgorithmInhibit and
			// ReliabilityEvaluationInhibit. Nothing here links their values.
			get{return GetBACnetEventDetectionEnable();}
			set{SetBACnetEventDetectionEnable(value);}
		}
        //WrappedGetter_Type16
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventAlgorithmInhibitRef")]
		[BACnetTag(355)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(29)]
		[System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
		{
			// Returns a BACnet_ObjectPropertyReference. It is stored separately from
			// EventAlgorithmInhibit, and setting one does not change the other.
			get{return GetBACnetEventAlgorithmInhibitRef();}
			set{SetBACnetEventAlgorithmInhibitRef(value);}
		}
        //WrappedGetter_Type15
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventAlgorithmInhibit")]
		[BACnetTag(354)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(30)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Boolean EventAlgorithmInhibit
		{
			get{return GetBACnetEventAlgorithmInhibit();}
			set{SetBACnetEventAlgorithmInhibit(value);}
		}
        //WrappedGetter_Type7
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("TimeDelayNormal")]
		[BACnetTag(356)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("TimeDelayNormal*")]
        [PropertyOrder(31)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned TimeDelayNormal
		{
			get{return GetBACnetTimeDelayNormal();}
			set{SetBACnetTimeDelayNormal(value);}
		}
        //WrappedGetter_Type15
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ReliabilityEvaluationInhibit")]
		[BACnetTag(357)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(32)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Boolean ReliabilityEvaluationInhibit
		{
			get{return GetBACnetReliabilityEvaluationInhibit();}
			set{SetBACnetReliabilityEvaluationInhibit(value);}
		}
        //WrappedGetter_Type17
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("InterfaceValue")]
		[BACnetTag(387)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("InterfaceValue*")]
        [PropertyOrder(33)]
		[System.ComponentModel.Description("BACnet Type = BACnet_OptionalBinaryPv")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_OptionalBinaryPv InterfaceValue
		{
			// Casts to BACnet_OptionalBinaryPv. A BACnet_BinaryPv stored under this key fails the
			// cast.
			get{return GetBACnetInterfaceValue();}
			set{SetBACnetInterfaceValue(value);}
		}
        //WrappedGetter_Type18
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Tags")]
		[BACnetTag(486)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("Tags*")]
        [PropertyOrder(34)]
		[System.ComponentModel.Description("BACnet Type = BACnet_BinaryInputTags")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_BinaryInputTags Tags
		{
			// Returns the class-specific BACnet_BinaryInputTags value stored under the Tags key.
			get{return GetBACnetTags();}
			set{SetBACnetTags(value);}
		}
        //WrappedGetter_Type1
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ProfileLocation")]
		[BACnetTag(485)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ProfileLocation*")]
        [PropertyOrder(35)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString ProfileLocation
		{
			// Uses the BACnet_CharacterString cast shared by the other five text fields.
			get{return GetBACnetProfileLocation();}
			set{SetBACnetProfileLocation(value);}
		}
        //WrappedGetter_Type1
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ProfileName")]
		[BACnetTag(168)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ProfileName*")]
        [PropertyOrder(36)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString ProfileName
		{
			// Last property, at PropertyOrder 36, matching the last AddField call.
			get{return GetBACnetProfileName();}
			// Like every setter here, it forwards to an object-typed Set method. Any type check
			// beyond the property's own parameter type is left to SetIndexValue.
			set{SetBACnetProfileName(value);}
		}
		//getters

		//Getter_0
		public BACnet_BinaryPv GetBACnetPresentValue(){ return (BACnet_BinaryPv)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);}
		/// <summary>
		/// Each setter passes its argument straight to SetIndexValue with a fixed enum key. Nothing
		/// here rejects a null or mismatched value, and a wrong type shows up only when the typed
		/// getter later casts it.
		/// </summary>
		public void SetBACnetPresentValue(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue); }
		//Getter_1
		public BACnet_CharacterString GetBACnetDescription(){ return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);}
		/// <summary>
		/// Same forwarding as SetBACnetPresentValue, but keyed by Description. Calling it with a
		/// non-BACnet_CharacterString value makes the Description getter throw on its next read.
		/// </summary>
		public void SetBACnetDescription(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue); }
		//Getter_1
		public BACnet_CharacterString GetBACnetDeviceType(){ return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType);}
		public void SetBACnetDeviceType(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType, aValue); }
		//Getter_2
		public BACnetStatusFlags GetBACnetStatusFlags(){ return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);}
		/// <summary>
		/// Keyed by StatusFlags. Values read back through GetBACnetStatusFlags must be
		/// BACnetStatusFlags instances.
		/// </summary>
		public void SetBACnetStatusFlags(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue); }
		//Getter_2
		public BACnetEventState GetBACnetEventState(){ return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);}
		public void SetBACnetEventState(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue); }
		//Getter_3
		public BACnetReliability GetBACnetReliability(){ return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);}
		public void SetBACnetReliability(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue); }
		//Getter_4
		public BACnet_Boolean GetBACnetOutOfService(){ return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);}
		/// <summary>
		/// Accepts object, so passing a plain bool instead of a BACnet_Boolean compiles but breaks
		/// the OutOfService getter's cast.
		/// </summary>
		public void SetBACnetOutOfService(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue); }
		//Getter_5
		public BACnet_Polarity GetBACnetPolarity(){ return (BACnet_Polarity)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Polarity);}
		public void SetBACnetPolarity(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Polarity, aValue); }
		//Getter_1
		public BACnet_CharacterString GetBACnetInactiveText(){ return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InactiveText);}
		public void SetBACnetInactiveText(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InactiveText, aValue); }
		//Getter_1
		public BACnet_CharacterString GetBACnetActiveText(){ return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveText);}
		public void SetBACnetActiveText(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveText, aValue); }
		//Getter_6
		public BACnet_DateTime GetBACnetChangeOfStateTime(){ return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime);}
		/// <summary>
		/// Must receive a BACnet_DateTime for the cast in GetBACnetChangeOfStateTime to succeed.
		/// </summary>
		public void SetBACnetChangeOfStateTime(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime, aValue); }
		//Getter_7
		public BACnet_Unsigned GetBACnetChangeOfStateCount(){ return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount);}
		public void SetBACnetChangeOfStateCount(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount, aValue); }
		//Getter_1
		public BACnet_DateTime GetBACnetTimeOfStateCountReset(){ return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset);}
		public void SetBACnetTimeOfStateCountReset(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset, aValue); }
		//Getter_8
		public BACnet_Unsigned32 GetBACnetElapsedActiveTime(){ return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime);}
		/// <summary>
		/// Must receive a BACnet_Unsigned32. A BACnet_Unsigned here fails the getter's cast.
		/// </summary>
		public void SetBACnetElapsedActiveTime(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime, aValue); }
		//Getter_1
		public BACnet_DateTime GetBACnetTimeOfActiveTimeReset(){ return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset);}
		public void SetBACnetTimeOfActiveTimeReset(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset, aValue); }
		//Getter_7
		public BACnet_Unsigned GetBACnetTimeDelay(){ return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);}
		public void SetBACnetTimeDelay(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue); }
		//Getter_7
		public BACnet_Unsigned GetBACnetNotificationClass(){ return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);}
		public void SetBACnetNotificationClass(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue); }
		//Getter_9
		public BACnet_BinaryPv GetBACnetAlarmValue(){ return (BACnet_BinaryPv)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValue);}
		/// <summary>
		/// Writes under the AlarmValue key only. PresentValue, though it has the same type, is left
		/// unchanged.
		/// </summary>
		public void SetBACnetAlarmValue(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValue, aValue); }
		//Getter_10
		public BACnet_EventTransitionBits GetBACnetEventEnable(){ return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);}
		public void SetBACnetEventEnable(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue); }
		//Getter_10
		public BACnet_EventTransitionBits GetBACnetAckedTransitions(){ return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);}
		/// <summary>
		/// Keyed by AckedTransitions, which shares its value type with EventEnable. Swapping the
		/// keys would not raise any error.
		/// </summary>
		public void SetBACnetAckedTransitions(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue); }
		//Getter_11
		public BACnet_NotifyType GetBACnetNotifyType(){ return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);}
		public void SetBACnetNotifyType(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue); }
		//Getter_12
		public BACnet_BinaryInputEventTimeStamps GetBACnetEventTimeStamps(){ return (BACnet_BinaryInputEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);}
		public void SetBACnetEventTimeStamps(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue); }
		//Getter_13
		public BACnet_BinaryInputEventMessageTexts GetBACnetEventMessageTexts(){ return (BACnet_BinaryInputEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);}
		public void SetBACnetEventMessageTexts(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue); }
		//Getter_14
		public BACnet_BinaryInputEventMessageTextsConfig GetBACnetEventMessageTextsConfig(){ return (BACnet_BinaryInputEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);}
		public void SetBACnetEventMessageTextsConfig(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue); }
		//Getter_15
		public BACnet_Boolean GetBACnetEventDetectionEnable(){ return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);}
		public void SetBACnetEventDetectionEnable(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue); }
		//Getter_16
		public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef(){ return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);}
		/// <summary>
		/// Stores the reference under its own key. EventAlgorithmInhibit is written only by its own
		/// setter.
		/// </summary>
		public void SetBACnetEventAlgorithmInhibitRef(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue); }
		//Getter_15
		public BACnet_Boolean GetBACnetEventAlgorithmInhibit(){ return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);}
		public void SetBACnetEventAlgorithmInhibit(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue); }
		//Getter_7
		public BACnet_Unsigned GetBACnetTimeDelayNormal(){ return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);}
		public void SetBACnetTimeDelayNormal(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue); }
		//Getter_15
		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit(){ return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);}
		public void SetBACnetReliabilityEvaluationInhibit(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue); }
		//Getter_17
		public BACnet_OptionalBinaryPv GetBACnetInterfaceValue(){ return (BACnet_OptionalBinaryPv)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue);}
		/// <summary>
		/// The value must be BACnet_OptionalBinaryPv for GetBACnetInterfaceValue to cast it back.
		/// </summary>
		public void SetBACnetInterfaceValue(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue, aValue); }
		//Getter_18
		public BACnet_BinaryInputTags GetBACnetTags(){ return (BACnet_BinaryInputTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);}
		/// <summary>
		/// Stores under the Tags key. The getter expects a BACnet_BinaryInputTags.
		/// </summary>
		public void SetBACnetTags(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue); }
		//Getter_1
		public BACnet_CharacterString GetBACnetProfileLocation(){ return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);}
		public void SetBACnetProfileLocation(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue); }
		//Getter_1
		public BACnet_CharacterString GetBACnetProfileName(){ return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);}
		/// <summary>
		/// Last setter. It writes under the ProfileName key, whose schema entry is the last one
		/// registered in TypeASN1.
		/// </summary>
		public void SetBACnetProfileName(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue); }
	}
}
