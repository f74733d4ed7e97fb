/*
 * Models an escalator as a fixed table of 31 typed fields and exposes each one three ways: a
 * getter, a setter and an attributed property. The nested TypeASN1 constructor registers every
 * field with a name, a numeric tag, a value type and an optional flag, and the static AsnType
 * holds that single description for the class. Each GetBACnetX reads the value keyed by a
 * BACnet_PropertyIdentifier.EnumChoice member through the inherited GetIndexValue and casts it to
 * the field's type. Each SetBACnetX hands the value to SetIndexValue under the same key. The
 * public properties wrap those pairs and carry component-model attributes that group, order and
 * label them for a property grid, so adding a field means matching entries in AddField, a Get/Set
 * pair and a property.
 */
namespace BACnetDataModel
{
	using System;
	using System.Linq;

	public class BACnet_Escalator : AbstractObject
	{
		/// <summary>
		/// Built once during type initialization and then shared by every escalator instance, so
		/// the field list below is registered a single time rather than per object.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("ESCALATOR");

		/// <summary>
		/// Protected, so instances come only from a subclass or from code inside this class; the
		/// caller supplies the type description, which lets a subclass pass its own TypeASN1. The
		/// argument goes to AbstractObject unchanged, with no check here, so a null reaches the
		/// base as is.
		/// </summary>
		protected BACnet_Escalator(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}

		/// <summary>
		/// The new modifier hides the base nested TypeASN1, so inside this class the plain name and
		/// AsnType mean the escalator field list. It still derives from AbstractObject.TypeASN1 and
		/// can be passed wherever the base type is expected, as the constructor above does.
		/// </summary>
		public new class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// Fields are registered in the same order as PropertyOrder 4 through 34 on the
			/// properties below. A trailing true marks a field optional, and the matching property
			/// then carries BACnetOptional(true) and a starred DisplayName. Seven fields pass no
			/// flag: StatusFlags, ElevatorGroup, GroupId, InstallationId, OperationDirection,
			/// OutOfService and PassengerAlarm.
			/// </summary>
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// Each number here equals the BACnetTag on the property of the same name; for
				// example, 28 here matches BACnetTag(28) on Description. Change both together,
				// because nothing in this class compares them.
				AddField("Description", 28, BACnet_CharacterString.AsnType, true); // BACNetOptional
				// This is the first field registered without the optional flag; its property
				// therefore has neither BACnetOptional nor a starred DisplayName.
				AddField("StatusFlags", 111, BACnetStatusFlags.AsnType);
				AddField("ElevatorGroup", 459, BACnet_ObjectIdentifier.AsnType);
				// GroupId and InstallationId use BACnet_Unsigned8, which differs from the
				// BACnet_Unsigned used later for TimeDelay, TimeDelayNormal and NotificationClass.
				// Their getters cast to different types, so the two families are not
				// interchangeable.
				AddField("GroupId", 465, BACnet_Unsigned8.AsnType);
				AddField("InstallationId", 469, BACnet_Unsigned8.AsnType);
				AddField("PowerMode", 479, BACnet_Boolean.AsnType, true); // BACNetOptional
				// OperationDirection is registered between two optional fields but passes no flag
				// itself, so it belongs with the seven non-optional fields.
				AddField("OperationDirection", 477, BACnet_EscalatorOperationDirection.AsnType);
				AddField("EscalatorMode", 462, BACnet_EscalatorMode.AsnType, true); // BACNetOptional
				// EnergyMeter and EnergyMeterRef are independent optional entries with different
				// value types, a BACnet_Real and a BACnet_DeviceObjectReference. Each has its own
				// key, getter, setter and property.
				AddField("EnergyMeter", 460, BACnet_Real.AsnType, true); // BACNetOptional
				AddField("EnergyMeterRef", 461, BACnet_DeviceObjectReference.AsnType, true); // BACNetOptional
				AddField("Reliability", 103, BACnetReliability.AsnType, true); // BACNetOptional
				// OutOfService passes no optional flag, unlike its neighbours Reliability and
				// FaultSignals.
				AddField("OutOfService", 81, BACnet_Boolean.AsnType);
				AddField("FaultSignals", 463, BACnet_EscalatorFaultSignals.AsnType, true); // BACNetOptional
				AddField("PassengerAlarm", 478, BACnet_Boolean.AsnType);
				AddField("TimeDelay", 113, BACnet_Unsigned.AsnType, true); // BACNetOptional
				AddField("TimeDelayNormal", 356, BACnet_Unsigned.AsnType, true); // BACNetOptional
				AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true); // BACNetOptional
				AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true); // BACNetOptional
				AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true); // BACNetOptional
				AddField("EventState", 36, BACnetEventState.AsnType, true); // BACNetOptional
				// Tag 0 is an ordinary value here and must equal BACnetTag(0) on AckedTransitions.
				// This field shares the BACnet_EventTransitionBits type with EventEnable, which
				// uses tag 35.
				AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true); // BACNetOptional
				AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true); // BACNetOptional
				// EventTimeStamps, EventMessageTexts and EventMessageTextsConfig each use an
				// escalator-specific value type, and so does Tags later on. The getters below cast
				// to those exact types, not to a shared base.
				AddField("EventTimeStamps", 130, BACnet_EscalatorEventTimeStamps.AsnType, true); // BACNetOptional
				AddField("EventMessageTexts", 351, BACnet_EscalatorEventMessageTexts.AsnType, true); // BACNetOptional
				AddField("EventMessageTextsConfig", 352, BACnet_EscalatorEventMessageTextsConfig.AsnType, true); // BACNetOptional
				AddField("EventAlgorithmInhibit", 354, BACnet_Boolean.AsnType, true); // BACNetOptional
				AddField("EventAlgorithmInhibitRef", 355, BACnet_ObjectPropertyReference.AsnType, true); // BACNetOptional
				AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true); // BACNetOptional
				AddField("Tags", 486, BACnet_EscalatorTags.AsnType, true); // BACNetOptional
				AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true); // BACNetOptional
				// ProfileName is the last registration and pairs with PropertyOrder(34), the
				// highest order number in this class.
				AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true); // BACNetOptional
			}
		}


		/// <summary>
		/// Looks up the entry keyed by EnumChoice.Description and casts it with an explicit cast.
		/// If the stored object has another type, the cast throws InvalidCastException here rather
		/// than when the value was stored.
		/// </summary>
		public BACnet_CharacterString GetBACnetDescription()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}

		/// <summary>
		/// The parameter is typed object, so the compiler accepts any value; the Description
		/// property setter is the strongly typed route into this method.
		/// </summary>
		public void SetBACnetDescription(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		/// <summary>
		/// The same pattern as Description, changing only the key and the cast type. StatusFlags is
		/// registered without the optional flag.
		/// </summary>
		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
		}

		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}

		/// <summary>
		/// Casts to BACnet_ObjectIdentifier; a value of another type stored under ElevatorGroup
		/// makes this call throw InvalidCastException.
		/// </summary>
		public BACnet_ObjectIdentifier GetBACnetElevatorGroup()
		{
			return (BACnet_ObjectIdentifier)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElevatorGroup);
		}

		public void SetBACnetElevatorGroup(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElevatorGroup, aValue);
		}

		/// <summary>
		/// GroupId and InstallationId both cast to BACnet_Unsigned8. Passing the wrong EnumChoice
		/// key between them still compiles and runs without a cast error, so the key must be
		/// checked by eye.
		/// </summary>
		public BACnet_Unsigned8 GetBACnetGroupId()
		{
			return (BACnet_Unsigned8)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupId);
		}

		public void SetBACnetGroupId(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupId, aValue);
		}

		public BACnet_Unsigned8 GetBACnetInstallationId()
		{
			return (BACnet_Unsigned8)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InstallationId);
		}

		public void SetBACnetInstallationId(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InstallationId, aValue);
		}

		/// <summary>
		/// PowerMode is one of six BACnet_Boolean fields, along with OutOfService, PassengerAlarm,
		/// EventDetectionEnable, EventAlgorithmInhibit and ReliabilityEvaluationInhibit. A swapped
		/// key among these six raises no cast error.
		/// </summary>
		public BACnet_Boolean GetBACnetPowerMode()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PowerMode);
		}

		public void SetBACnetPowerMode(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PowerMode, aValue);
		}

		/// <summary>
		/// Casts to the escalator-specific BACnet_EscalatorOperationDirection, so only a value of
		/// that type stored under this key reads back without an exception.
		/// </summary>
		public BACnet_EscalatorOperationDirection GetBACnetOperationDirection()
		{
			return (BACnet_EscalatorOperationDirection)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OperationDirection);
		}

		public void SetBACnetOperationDirection(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OperationDirection, aValue);
		}

		public BACnet_EscalatorMode GetBACnetEscalatorMode()
		{
			return (BACnet_EscalatorMode)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EscalatorMode);
		}

		public void SetBACnetEscalatorMode(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EscalatorMode, aValue);
		}

		public BACnet_Real GetBACnetEnergyMeter()
		{
			return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EnergyMeter);
		}

		public void SetBACnetEnergyMeter(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EnergyMeter, aValue);
		}

		/// <summary>
		/// Uses its own key EnumChoice.EnergyMeterRef, separate from EnergyMeter, so setting one
		/// leaves the other's entry unchanged within this class.
		/// </summary>
		public BACnet_DeviceObjectReference GetBACnetEnergyMeterRef()
		{
			return (BACnet_DeviceObjectReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EnergyMeterRef);
		}

		public void SetBACnetEnergyMeterRef(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EnergyMeterRef, aValue);
		}

		public BACnetReliability GetBACnetReliability()
		{
			return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
		}

		public void SetBACnetReliability(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
		}

		public BACnet_Boolean GetBACnetOutOfService()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
		}

		public void SetBACnetOutOfService(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
		}

		/// <summary>
		/// FaultSignals casts to BACnet_EscalatorFaultSignals, a type used by no other field in
		/// this class.
		/// </summary>
		public BACnet_EscalatorFaultSignals GetBACnetFaultSignals()
		{
			return (BACnet_EscalatorFaultSignals)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultSignals);
		}

		public void SetBACnetFaultSignals(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultSignals, aValue);
		}

		public BACnet_Boolean GetBACnetPassengerAlarm()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PassengerAlarm);
		}

		public void SetBACnetPassengerAlarm(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PassengerAlarm, aValue);
		}

		/// <summary>
		/// TimeDelay, TimeDelayNormal and NotificationClass all cast to BACnet_Unsigned, so a
		/// mix-up of their keys would go unnoticed at the cast.
		/// </summary>
		public BACnet_Unsigned GetBACnetTimeDelay()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
		}

		public void SetBACnetTimeDelay(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
		}

		public BACnet_Unsigned GetBACnetTimeDelayNormal()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
		}

		public void SetBACnetTimeDelayNormal(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
		}

		public BACnet_Boolean GetBACnetEventDetectionEnable()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
		}

		public void SetBACnetEventDetectionEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
		}

		public BACnet_Unsigned GetBACnetNotificationClass()
		{
			return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
		}

		public void SetBACnetNotificationClass(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
		}

		/// <summary>
		/// EventEnable and AckedTransitions both cast to BACnet_EventTransitionBits; only the
		/// EnumChoice key tells them apart.
		/// </summary>
		public BACnet_EventTransitionBits GetBACnetEventEnable()
		{
			return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
		}

		public void SetBACnetEventEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
		}

		public BACnetEventState GetBACnetEventState()
		{
			return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
		}

		public void SetBACnetEventState(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
		}

		public BACnet_EventTransitionBits GetBACnetAckedTransitions()
		{
			return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
		}

		public void SetBACnetAckedTransitions(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
		}

		public BACnet_NotifyType GetBACnetNotifyType()
		{
			return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
		}

		public void SetBACnetNotifyType(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
		}

		/// <summary>
		/// The event-related getters from here to Tags cast to escalator-specific types, so each
		/// expects exactly the type registered in AddField for that name.
		/// </summary>
		public BACnet_EscalatorEventTimeStamps GetBACnetEventTimeStamps()
		{
			return (BACnet_EscalatorEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
		}

		public void SetBACnetEventTimeStamps(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
		}

		public BACnet_EscalatorEventMessageTexts GetBACnetEventMessageTexts()
		{
			return (BACnet_EscalatorEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
		}

		public void SetBACnetEventMessageTexts(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
		}

		public BACnet_EscalatorEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
		{
			return (BACnet_EscalatorEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
		}

		public void SetBACnetEventMessageTextsConfig(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
		}

		public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
		}

		public void SetBACnetEventAlgorithmInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
		}

		/// <summary>
		/// Casts to BACnet_ObjectPropertyReference, unlike the BACnet_Boolean EventAlgorithmInhibit
		/// just above, even though the names differ only by the Ref suffix.
		/// </summary>
		public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
		{
			return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
		}

		public void SetBACnetEventAlgorithmInhibitRef(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
		}

		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
		{
			return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
		}

		public void SetBACnetReliabilityEvaluationInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
		}

		public BACnet_EscalatorTags GetBACnetTags()
		{
			return (BACnet_EscalatorTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
		}

		public void SetBACnetTags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
		}

		/// <summary>
		/// Description, ProfileLocation and ProfileName all cast to BACnet_CharacterString, so
		/// their keys are the only thing that separates them.
		/// </summary>
		public BACnet_CharacterString GetBACnetProfileLocation()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
		}

		public void SetBACnetProfileLocation(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
		}

		public BACnet_CharacterString GetBACnetProfileName()
		{
			return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
		}

		/// <summary>
		/// This is the last setter. Like the others, it takes object and forwards it unchanged with
		/// its key.
		/// </summary>
		public void SetBACnetProfileName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}


		/// <summary>
		/// Category("BACnet") places every property of this class in one grid section. The star in
		/// DisplayName and BACnetOptional(true) appear only on fields registered as optional.
		/// RefreshProperties.All makes a property grid re-query all properties after this one is
		/// edited. The Description text repeats the property type by hand, so it must be updated if
		/// the type changes.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Description")]
		[BACnetTag(28)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("Description*")]
		[PropertyOrder(4)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString Description
		{
			get
			{
				// Reading through the property calls the cast in GetBACnetDescription, so a grid
				// that displays a mistyped stored value receives the InvalidCastException.
				return GetBACnetDescription();
			}
			set
			{
				// The typed value goes into a parameter typed object; the property type is what
				// restricts what a caller can assign here.
				SetBACnetDescription(value);
			}
		}	

		/// <summary>
		/// This property has no BACnetOptional or DisplayName attribute, so the grid shows the
		/// plain name StatusFlags with no star. The same holds for the other six non-optional
		/// fields.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(111)]
		[PropertyOrder(5)]
		[System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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

		/// <summary>
		/// PropertyOrder(6) keeps the grid order equal to the AddField order, with ElevatorGroup
		/// third.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ElevatorGroup")]
		[BACnetTag(459)]
		[PropertyOrder(6)]
		[System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_ObjectIdentifier ElevatorGroup
		{
			get
			{
				return GetBACnetElevatorGroup();
			}
			set
			{
				SetBACnetElevatorGroup(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("GroupId")]
		[BACnetTag(465)]
		[PropertyOrder(7)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned8 GroupId
		{
			get
			{
				return GetBACnetGroupId();
			}
			set
			{
				SetBACnetGroupId(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("InstallationId")]
		[BACnetTag(469)]
		[PropertyOrder(8)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned8 InstallationId
		{
			get
			{
				return GetBACnetInstallationId();
			}
			set
			{
				SetBACnetInstallationId(value);
			}
		}	

		/// <summary>
		/// PowerMode is optional and carries PropertyOrder(9), sitting between the non-optional
		/// InstallationId and OperationDirection.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("PowerMode")]
		[BACnetTag(479)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("PowerMode*")]
		[PropertyOrder(9)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Boolean PowerMode
		{
			get
			{
				return GetBACnetPowerMode();
			}
			set
			{
				SetBACnetPowerMode(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("OperationDirection")]
		[BACnetTag(477)]
		[PropertyOrder(10)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EscalatorOperationDirection")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EscalatorOperationDirection OperationDirection
		{
			get
			{
				return GetBACnetOperationDirection();
			}
			set
			{
				SetBACnetOperationDirection(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EscalatorMode")]
		[BACnetTag(462)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EscalatorMode*")]
		[PropertyOrder(11)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EscalatorMode")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EscalatorMode EscalatorMode
		{
			get
			{
				return GetBACnetEscalatorMode();
			}
			set
			{
				SetBACnetEscalatorMode(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EnergyMeter")]
		[BACnetTag(460)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EnergyMeter*")]
		[PropertyOrder(12)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Real")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Real EnergyMeter
		{
			get
			{
				return GetBACnetEnergyMeter();
			}
			set
			{
				SetBACnetEnergyMeter(value);
			}
		}	

		/// <summary>
		/// Tag 461 here must match the AddField call for EnergyMeterRef. Both are optional, and the
		/// DisplayName has the star.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EnergyMeterRef")]
		[BACnetTag(461)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EnergyMeterRef*")]
		[PropertyOrder(13)]
		[System.ComponentModel.Description("BACnet Type = BACnet_DeviceObjectReference")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_DeviceObjectReference EnergyMeterRef
		{
			get
			{
				return GetBACnetEnergyMeterRef();
			}
			set
			{
				SetBACnetEnergyMeterRef(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Reliability")]
		[BACnetTag(103)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("Reliability*")]
		[PropertyOrder(14)]
		[System.ComponentModel.Description("BACnet Type = BACnetReliability")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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

		/// <summary>
		/// OutOfService is non-optional, so it is listed without a star at order 15, between the
		/// starred Reliability and FaultSignals.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("OutOfService")]
		[BACnetTag(81)]
		[PropertyOrder(15)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Boolean OutOfService
		{
			get
			{
				return GetBACnetOutOfService();
			}
			set
			{
				SetBACnetOutOfService(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("FaultSignals")]
		[BACnetTag(463)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("FaultSignals*")]
		[PropertyOrder(16)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EscalatorFaultSignals")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EscalatorFaultSignals FaultSignals
		{
			get
			{
				return GetBACnetFaultSignals();
			}
			set
			{
				SetBACnetFaultSignals(value);
			}
		}	

		/// <summary>
		/// PassengerAlarm is the last non-optional property; every property after it carries
		/// BACnetOptional(true).
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("PassengerAlarm")]
		[BACnetTag(478)]
		[PropertyOrder(17)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Boolean PassengerAlarm
		{
			get
			{
				return GetBACnetPassengerAlarm();
			}
			set
			{
				SetBACnetPassengerAlarm(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("TimeDelay")]
		[BACnetTag(113)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("TimeDelay*")]
		[PropertyOrder(18)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned TimeDelay
		{
			get
			{
				return GetBACnetTimeDelay();
			}
			set
			{
				SetBACnetTimeDelay(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("TimeDelayNormal")]
		[BACnetTag(356)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("TimeDelayNormal*")]
		[PropertyOrder(19)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_Unsigned TimeDelayNormal
		{
			get
			{
				return GetBACnetTimeDelayNormal();
			}
			set
			{
				SetBACnetTimeDelayNormal(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventDetectionEnable")]
		[BACnetTag(353)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventDetectionEnable*")]
		[PropertyOrder(20)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NotificationClass")]
		[BACnetTag(17)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("NotificationClass*")]
		[PropertyOrder(21)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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
			get
			{
				return GetBACnetEventEnable();
			}
			set
			{
				SetBACnetEventEnable(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventState")]
		[BACnetTag(36)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventState*")]
		[PropertyOrder(23)]
		[System.ComponentModel.Description("BACnet Type = BACnetEventState")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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

		/// <summary>
		/// BACnetTag(0) is a real tag value here and matches the 0 passed to AddField for
		/// AckedTransitions.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("AckedTransitions")]
		[BACnetTag(0)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("AckedTransitions*")]
		[PropertyOrder(24)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EventTransitionBits AckedTransitions
		{
			get
			{
				return GetBACnetAckedTransitions();
			}
			set
			{
				SetBACnetAckedTransitions(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("NotifyType")]
		[BACnetTag(72)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("NotifyType*")]
		[PropertyOrder(25)]
		[System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventTimeStamps")]
		[BACnetTag(130)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventTimeStamps*")]
		[PropertyOrder(26)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EscalatorEventTimeStamps")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EscalatorEventTimeStamps EventTimeStamps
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

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventMessageTexts")]
		[BACnetTag(351)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventMessageTexts*")]
		[PropertyOrder(27)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EscalatorEventMessageTexts")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EscalatorEventMessageTexts EventMessageTexts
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

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventMessageTextsConfig")]
		[BACnetTag(352)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
		[PropertyOrder(28)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EscalatorEventMessageTextsConfig")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EscalatorEventMessageTextsConfig EventMessageTextsConfig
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

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventAlgorithmInhibit")]
		[BACnetTag(354)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventAlgorithmInhibit*")]
		[PropertyOrder(29)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("EventAlgorithmInhibitRef")]
		[BACnetTag(355)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("EventAlgorithmInhibitRef*")]
		[PropertyOrder(30)]
		[System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ReliabilityEvaluationInhibit")]
		[BACnetTag(357)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
		[PropertyOrder(31)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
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

		/// <summary>
		/// Tags uses the escalator-specific BACnet_EscalatorTags type at tag 486, the highest tag
		/// number in this class.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("Tags")]
		[BACnetTag(486)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("Tags*")]
		[PropertyOrder(32)]
		[System.ComponentModel.Description("BACnet Type = BACnet_EscalatorTags")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_EscalatorTags Tags
		{
			get
			{
				return GetBACnetTags();
			}
			set
			{
				SetBACnetTags(value);
			}
		}	

		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ProfileLocation")]
		[BACnetTag(485)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ProfileLocation*")]
		[PropertyOrder(33)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString ProfileLocation
		{
			get
			{
				return GetBACnetProfileLocation();
			}
			set
			{
				SetBACnetProfileLocation(value);
			}
		}	

		/// <summary>
		/// PropertyOrder(34) is the last position and pairs with the final AddField call for
		/// ProfileName.
		/// </summary>
		[System.ComponentModel.Category("BACnet")]
		[BACnetLabel("ProfileName")]
		[BACnetTag(168)]
		[BACnetOptional(true)]
		[System.ComponentModel.DisplayName("ProfileName*")]
		[PropertyOrder(34)]
		[System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public BACnet_CharacterString ProfileName
		{
			get
			{
				return GetBACnetProfileName();
			}
			set
			{
				// As in every property, the setter only forwards to its SetBACnet method, so any
				// handling of the value happens in SetIndexValue.
				SetBACnetProfileName(value);
			}
		}	

	} // BACnet_Escalator
} // BACnetDataModel
