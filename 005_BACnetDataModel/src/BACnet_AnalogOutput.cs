/*
 * Presents a BACnet Analog Output object as typed accessors over property values that
 * AbstractObject stores. A single static TypeASN1 descriptor for the class registers 40
 * properties. Each entry carries a name, a numeric identifier, the static descriptor of its value
 * type and a boolean flag. Each property then gets a Get/Set method pair that passes a
 * BACnet_PropertyIdentifier.EnumChoice key to the base GetIndexValue or SetIndexValue, casting the
 * result on the way out. Public properties wrap those pairs and carry attributes that repeat the
 * registered name, number and optional flag. The descriptor, the accessors and the attributes must
 * therefore be edited together.
 */
using System;
using System.ComponentModel;

using Newtonsoft.Json;

namespace BACnetDataModel
{
	/// <summary>
	/// Keeps no values in fields of its own. Every getter and setter forwards to base-class storage
	/// keyed by the enum, so an instance's state is whatever AbstractObject holds for the
	/// descriptor given to the constructor.
	/// </summary>
	public class BACnet_AnalogOutput : AbstractObject
	{
		/// <summary>
		/// Hides the inherited AsnType with a descriptor named "ANALOG-OUTPUT". Because it is
		/// static readonly, it is built once, on first use of the class, and every instance shares
		/// it. The AddField calls in the nested constructor run as part of that one-time
		/// initialization.
		/// </summary>
		public static readonly new TypeASN1 AsnType = new TypeASN1("ANALOG-OUTPUT");
		/// <summary>
		/// Also declared new, so inside this class the name TypeASN1 means this subclass rather
		/// than AbstractObject.TypeASN1. The static field above and the constructor parameter below
		/// both use this narrower type.
		/// </summary>
		public new class TypeASN1 : AbstractObject.TypeASN1
		{
			/// <summary>
			/// The base constructor receives the class name and runs before any AddField call here.
			/// Each AddField call passes a name, a number, another type's static AsnType and a
			/// flag. Reading those static fields triggers each value type's static initialization
			/// if it has not run yet. Checked against the attributes below, the number always
			/// equals that property's BACnetTag. The flag is true exactly where the property
			/// carries BACnetOptional(true).
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// PresentValue is the first of the 40 entries and is registered with false, with
				// type BACnet_Real. The PropertyOrder values below follow these calls in sequence:
				// 4 for this entry, 5 for Description, and so on up to 43 for ProfileName.
				// Inserting a field here means renumbering those orders to keep the two lists
				// aligned.
				AddField ("PresentValue", 85,BACnet_Real.AsnType, false);
				AddField ("Description", 28,BACnet_CharacterString.AsnType, true);
				AddField ("DeviceType", 31,BACnet_CharacterString.AsnType, true);
				AddField ("StatusFlags", 111,BACnetStatusFlags.AsnType, false);
				AddField ("EventState", 36,BACnetEventState.AsnType, false);
				AddField ("Reliability", 103,BACnetReliability.AsnType, true);
				AddField ("OutOfService", 81,BACnet_Boolean.AsnType, false);
				AddField ("Units", 117,BACnet_EngineeringUnits.AsnType, false);
				AddField ("MinPresValue", 69,BACnet_Real.AsnType, true);
				AddField ("MaxPresValue", 65,BACnet_Real.AsnType, true);
				AddField ("Resolution", 106,BACnet_Real.AsnType, true);
				// PriorityArray and RelinquishDefault on the next line are registered with false.
				// Every entry from CovIncrement through ProfileName is registered with true,
				// except CurrentCommandPriority.
				AddField ("PriorityArray", 87,BACnet_PriorityArray.AsnType, false);
				AddField ("RelinquishDefault", 104,BACnet_Real.AsnType, false);
				AddField ("CovIncrement", 22,BACnet_Real.AsnType, true);
				AddField ("TimeDelay", 113,BACnet_Unsigned.AsnType, true);
				AddField ("NotificationClass", 17,BACnet_Unsigned.AsnType, true);
				AddField ("HighLimit", 45,BACnet_Real.AsnType, true);
				AddField ("LowLimit", 59,BACnet_Real.AsnType, true);
				AddField ("Deadband", 25,BACnet_Real.AsnType, true);
				AddField ("LimitEnable", 52,BACnet_LimitEnable.AsnType, true);
				AddField ("EventEnable", 35,BACnet_EventTransitionBits.AsnType, true);
				// AckedTransitions is registered with identifier 0, and its BACnetTag below is
				// also 0. Zero is therefore a real registered number in this list and cannot serve
				// to mean "no identifier" for this class.
				AddField ("AckedTransitions", 0,BACnet_EventTransitionBits.AsnType, true);
				AddField ("NotifyType", 72,BACnet_NotifyType.AsnType, true);
				AddField ("EventTimeStamps", 130,BACnet_AnalogOutputEventTimeStamps.AsnType, true);
				AddField ("EventMessageTexts", 351,BACnet_AnalogOutputEventMessageTexts.AsnType, true);
				AddField ("EventMessageTextsConfig", 352,BACnet_AnalogOutputEventMessageTextsConfig.AsnType, true);
				AddField ("EventDetectionEnable", 353,BACnet_Boolean.AsnType, true);
				// Identifier 355 is registered before 354 on the next line. Likewise,
				// ValueSourceArray (434) comes before LastCommandTime (432) further down. The list
				// follows declaration order, not numeric order, so nothing should assume it is
				// sorted by identifier.
				AddField ("EventAlgorithmInhibitRef", 355,BACnet_ObjectPropertyReference.AsnType, true);
				AddField ("EventAlgorithmInhibit", 354,BACnet_Boolean.AsnType, true);
				AddField ("TimeDelayNormal", 356,BACnet_Unsigned.AsnType, true);
				AddField ("ReliabilityEvaluationInhibit", 357,BACnet_Boolean.AsnType, true);
				AddField ("InterfaceValue", 387,BACnet_OptionalReal.AsnType, true);
				// Registered with false, the only such entry after ReliabilityEvaluationInhibit.
				// Its property below accordingly has no BACnetOptional and no asterisk. The word
				// Optional in the value type's name is unrelated to this flag.
				AddField ("CurrentCommandPriority", 431,BACnet_OptionalUnsigned.AsnType, false);
				AddField ("ValueSource", 433,BACnet_ValueSource.AsnType, true);
				AddField ("ValueSourceArray", 434,BACnet_AnalogOutputValueSourceArray.AsnType, true);
				AddField ("LastCommandTime", 432,BACnet_TimeStamp.AsnType, true);
				AddField ("CommandTimeArray", 430,BACnet_AnalogOutputCommandTimeArray.AsnType, true);
				AddField ("Tags", 486,BACnet_AnalogOutputTags.AsnType, true);
				AddField ("ProfileLocation", 485,BACnet_CharacterString.AsnType, true);
				AddField ("ProfileName", 168,BACnet_CharacterString.AsnType, true);
			}
		}

		/// <summary>
		/// The only constructor, and it is protected, so an instance comes from a derived type's
		/// constructor rather than from outside code. The caller chooses the descriptor. Because
		/// the parameter type is the nested TypeASN1, a subclass of it can be passed as well as
		/// AsnType itself.
		/// </summary>
		protected BACnet_AnalogOutput(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
		/// <summary>
		/// Fetches the value stored under the PresentValue key and casts it to BACnet_Real, the
		/// type registered for this entry. The explicit cast throws InvalidCastException if the
		/// stored object is of another type. Every getter below has this same shape with its own
		/// key and cast type.
		/// </summary>
		public BACnet_Real GetBACnetPresentValue() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
		}
		/// <summary>
		/// The parameter is object, so the compiler accepts anything here and hands it to
		/// SetIndexValue unchanged. Only the typed PresentValue property below limits callers to
		/// BACnet_Real. For example, passing a plain double here compiles. If that double is stored
		/// as given, GetBACnetPresentValue later fails at its cast.
		/// </summary>
		public void SetBACnetPresentValue(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
		}

		/// <summary>
		/// Description is registered with true, yet this accessor is identical to those of required
		/// entries. Nothing in this class checks whether a value is present, so any difference in
		/// handling between flagged and unflagged entries comes from GetIndexValue and the
		/// descriptor.
		/// </summary>
		public BACnet_CharacterString GetBACnetDescription() 
		{
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}
		public void SetBACnetDescription(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

		/// <summary>
		/// DeviceType, Description, ProfileLocation and ProfileName all cast to
		/// BACnet_CharacterString and differ only in the enum key. When copying one pair to make
		/// another, change the key in both the getter and the setter. Otherwise the getter and
		/// setter silently address different properties.
		/// </summary>
		public BACnet_CharacterString GetBACnetDeviceType() 
		{
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType);
		}
		public void SetBACnetDeviceType(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType, aValue);
		}

		/// <summary>
		/// The cast type must match the type registered in AddField. Here that is
		/// BACnetStatusFlags, spelled without the underscore that most other type names use, as are
		/// BACnetEventState and BACnetReliability.
		/// </summary>
		public BACnetStatusFlags GetBACnetStatusFlags() 
		{
			return (BACnetStatusFlags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
		}
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}

		public BACnetEventState GetBACnetEventState() 
		{
			return (BACnetEventState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
		}
		public void SetBACnetEventState(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
		}

		public BACnetReliability GetBACnetReliability() 
		{
			return (BACnetReliability) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
		}
		public void SetBACnetReliability(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
		}

		public BACnet_Boolean GetBACnetOutOfService() 
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
		}
		public void SetBACnetOutOfService(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
		}

		/// <summary>
		/// Units casts to BACnet_EngineeringUnits, the type registered under identifier 117.
		/// </summary>
		public BACnet_EngineeringUnits GetBACnetUnits() 
		{
			return (BACnet_EngineeringUnits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units);
		}
		public void SetBACnetUnits(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units, aValue);
		}

		/// <summary>
		/// MinPresValue and MaxPresValue are stored independently. Nothing here checks that the
		/// minimum does not exceed the maximum, or that PresentValue lies between them.
		/// </summary>
		public BACnet_Real GetBACnetMinPresValue() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue);
		}
		public void SetBACnetMinPresValue(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue, aValue);
		}

		public BACnet_Real GetBACnetMaxPresValue() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue);
		}
		public void SetBACnetMaxPresValue(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, aValue);
		}

		public BACnet_Real GetBACnetResolution() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution);
		}
		public void SetBACnetResolution(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution, aValue);
		}

		/// <summary>
		/// Setting the array through this class does not recompute PresentValue or
		/// CurrentCommandPriority. Any such link would have to come from the base class, since
		/// these accessors only store and fetch by key.
		/// </summary>
		public BACnet_PriorityArray GetBACnetPriorityArray() 
		{
			return (BACnet_PriorityArray) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
		}
		public void SetBACnetPriorityArray(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
		}

		/// <summary>
		/// RelinquishDefault is a separate stored BACnet_Real. Reading it does not consult
		/// PriorityArray, and reading PresentValue does not consult it.
		/// </summary>
		public BACnet_Real GetBACnetRelinquishDefault() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
		}
		public void SetBACnetRelinquishDefault(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
		}

		public BACnet_Real GetBACnetCovIncrement() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
		}
		public void SetBACnetCovIncrement(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement, aValue);
		}

		/// <summary>
		/// TimeDelay and TimeDelayNormal further down both return BACnet_Unsigned. Swapping one for
		/// the other therefore compiles without complaint; only the enum key distinguishes them.
		/// </summary>
		public BACnet_Unsigned GetBACnetTimeDelay() 
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
		}
		public void SetBACnetTimeDelay(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
		}

		public BACnet_Unsigned GetBACnetNotificationClass() 
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
		}
		public void SetBACnetNotificationClass(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
		}

		/// <summary>
		/// HighLimit, LowLimit and Deadband are stored independently. No ordering check such as
		/// LowLimit below HighLimit, and no range check on Deadband, happens here.
		/// </summary>
		public BACnet_Real GetBACnetHighLimit() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit);
		}
		public void SetBACnetHighLimit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit, aValue);
		}

		public BACnet_Real GetBACnetLowLimit() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit);
		}
		public void SetBACnetLowLimit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit, aValue);
		}

		public BACnet_Real GetBACnetDeadband() 
		{
			return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband);
		}
		public void SetBACnetDeadband(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband, aValue);
		}

		public BACnet_LimitEnable GetBACnetLimitEnable() 
		{
			return (BACnet_LimitEnable) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable);
		}
		public void SetBACnetLimitEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable, aValue);
		}

		/// <summary>
		/// EventEnable and AckedTransitions both cast to BACnet_EventTransitionBits and differ only
		/// in key, with identifiers 35 and 0.
		/// </summary>
		public BACnet_EventTransitionBits GetBACnetEventEnable() 
		{
			return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
		}
		public void SetBACnetEventEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
		}

		public BACnet_EventTransitionBits GetBACnetAckedTransitions() 
		{
			return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
		}
		public void SetBACnetAckedTransitions(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
		}

		public BACnet_NotifyType GetBACnetNotifyType() 
		{
			return (BACnet_NotifyType) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
		}
		public void SetBACnetNotifyType(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
		}

		/// <summary>
		/// The cast type here, and for EventMessageTexts, EventMessageTextsConfig,
		/// ValueSourceArray, CommandTimeArray and Tags, is specific to this class by name. These
		/// must stay consistent with the matching AddField entries.
		/// </summary>
		public BACnet_AnalogOutputEventTimeStamps GetBACnetEventTimeStamps() 
		{
			return (BACnet_AnalogOutputEventTimeStamps) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
		}
		public void SetBACnetEventTimeStamps(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
		}

		public BACnet_AnalogOutputEventMessageTexts GetBACnetEventMessageTexts() 
		{
			return (BACnet_AnalogOutputEventMessageTexts) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
		}
		public void SetBACnetEventMessageTexts(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
		}

		public BACnet_AnalogOutputEventMessageTextsConfig GetBACnetEventMessageTextsConfig() 
		{
			return (BACnet_AnalogOutputEventMessageTextsConfig) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
		}
		public void SetBACnetEventMessageTextsConfig(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
		}

		public BACnet_Boolean GetBACnetEventDetectionEnable() 
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
		}
		public void SetBACnetEventDetectionEnable(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
		}

		/// <summary>
		/// This class holds the reference and the EventAlgorithmInhibit boolean as two separate
		/// values. It never follows the reference to update the boolean.
		/// </summary>
		public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef() 
		{
			return (BACnet_ObjectPropertyReference) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
		}
		public void SetBACnetEventAlgorithmInhibitRef(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
		}

		public BACnet_Boolean GetBACnetEventAlgorithmInhibit() 
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
		}
		public void SetBACnetEventAlgorithmInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
		}

		public BACnet_Unsigned GetBACnetTimeDelayNormal() 
		{
			return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
		}
		public void SetBACnetTimeDelayNormal(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
		}

		public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() 
		{
			return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
		}
		public void SetBACnetReliabilityEvaluationInhibit(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
		}

		public BACnet_OptionalReal GetBACnetInterfaceValue() 
		{
			return (BACnet_OptionalReal) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue);
		}
		public void SetBACnetInterfaceValue(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue, aValue);
		}

		/// <summary>
		/// Returns BACnet_OptionalUnsigned even though the entry is registered with false. The cast
		/// still throws if the stored object is of another type.
		/// </summary>
		public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority() 
		{
			return (BACnet_OptionalUnsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority);
		}
		public void SetBACnetCurrentCommandPriority(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
		}

		public BACnet_ValueSource GetBACnetValueSource() 
		{
			return (BACnet_ValueSource) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
		}
		public void SetBACnetValueSource(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
		}

		/// <summary>
		/// ValueSourceArray (434) and CommandTimeArray (430) are independent of ValueSource and
		/// LastCommandTime. Setting one array leaves the single values untouched in this class.
		/// </summary>
		public BACnet_AnalogOutputValueSourceArray GetBACnetValueSourceArray() 
		{
			return (BACnet_AnalogOutputValueSourceArray) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray);
		}
		public void SetBACnetValueSourceArray(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
		}

		/// <summary>
		/// LastCommandTime casts to BACnet_TimeStamp, the type registered for identifier 432.
		/// </summary>
		public BACnet_TimeStamp GetBACnetLastCommandTime() 
		{
			return (BACnet_TimeStamp) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime);
		}
		public void SetBACnetLastCommandTime(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
		}

		public BACnet_AnalogOutputCommandTimeArray GetBACnetCommandTimeArray() 
		{
			return (BACnet_AnalogOutputCommandTimeArray) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray);
		}
		public void SetBACnetCommandTimeArray(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
		}

		public BACnet_AnalogOutputTags GetBACnetTags() 
		{
			return (BACnet_AnalogOutputTags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
		}
		public void SetBACnetTags(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
		}

		public BACnet_CharacterString GetBACnetProfileLocation() 
		{
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
		}
		public void SetBACnetProfileLocation(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
		}

		public BACnet_CharacterString GetBACnetProfileName() 
		{
			return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
		}
		public void SetBACnetProfileName(object aValue)
		{
			SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
		}

		/// <summary>
		/// The attribute block for a required property. Category places it under "BACnet" in a
		/// property grid. BACnetLabel and BACnetTag repeat the AddField name and number
		/// (PresentValue, 85), and PropertyOrder 4 is its position. RefreshProperties.All asks the
		/// grid to requery every property after an edit. Required properties carry neither
		/// BACnetOptional nor DisplayName, so the grid shows the plain name.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("PresentValue")]
		[BACnetTag(85)]
		[PropertyOrder(4)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real PresentValue
		{
			get { return GetBACnetPresentValue(); }
			// Because value is typed BACnet_Real here, this path checks types at compile time,
			// unlike a direct call to the object-taking setter.
			set { SetBACnetPresentValue(value); }
		}
	
		/// <summary>
		/// The block for a flagged property adds BACnetOptional(true) and a DisplayName ending in
		/// an asterisk, which marks it in the grid. The flag must agree with the true passed to
		/// AddField for Description.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("Description")]
		[BACnetTag(28)]
		[BACnetOptional(true)]
		[DisplayName("Description*")]
		[PropertyOrder(5)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_CharacterString Description
		{
			get { return GetBACnetDescription(); }
			set { SetBACnetDescription(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("DeviceType")]
		[BACnetTag(31)]
		[BACnetOptional(true)]
		[DisplayName("DeviceType*")]
		[PropertyOrder(6)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_CharacterString DeviceType
		{
			get { return GetBACnetDeviceType(); }
			set { SetBACnetDeviceType(value); }
		}
	
		/// <summary>
		/// Required like PresentValue, and therefore shown without an asterisk. Its tag 111 matches
		/// its AddField entry.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(111)]
		[PropertyOrder(7)]
		[Description("BACnet Type = BACnetStatusFlags")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnetStatusFlags StatusFlags
		{
			get { return GetBACnetStatusFlags(); }
			set { SetBACnetStatusFlags(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("EventState")]
		[BACnetTag(36)]
		[PropertyOrder(8)]
		[Description("BACnet Type = BACnetEventState")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnetEventState EventState
		{
			get { return GetBACnetEventState(); }
			set { SetBACnetEventState(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("Reliability")]
		[BACnetTag(103)]
		[BACnetOptional(true)]
		[DisplayName("Reliability*")]
		[PropertyOrder(9)]
		[Description("BACnet Type = BACnetReliability")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnetReliability Reliability
		{
			get { return GetBACnetReliability(); }
			set { SetBACnetReliability(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("OutOfService")]
		[BACnetTag(81)]
		[PropertyOrder(10)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Boolean OutOfService
		{
			get { return GetBACnetOutOfService(); }
			set { SetBACnetOutOfService(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("Units")]
		[BACnetTag(117)]
		[PropertyOrder(11)]
		[Description("BACnet Type = BACnet_EngineeringUnits")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_EngineeringUnits Units
		{
			get { return GetBACnetUnits(); }
			set { SetBACnetUnits(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("MinPresValue")]
		[BACnetTag(69)]
		[BACnetOptional(true)]
		[DisplayName("MinPresValue*")]
		[PropertyOrder(12)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real MinPresValue
		{
			get { return GetBACnetMinPresValue(); }
			set { SetBACnetMinPresValue(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("MaxPresValue")]
		[BACnetTag(65)]
		[BACnetOptional(true)]
		[DisplayName("MaxPresValue*")]
		[PropertyOrder(13)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real MaxPresValue
		{
			get { return GetBACnetMaxPresValue(); }
			set { SetBACnetMaxPresValue(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("Resolution")]
		[BACnetTag(106)]
		[BACnetOptional(true)]
		[DisplayName("Resolution*")]
		[PropertyOrder(14)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real Resolution
		{
			get { return GetBACnetResolution(); }
			set { SetBACnetResolution(value); }
		}
	
		/// <summary>
		/// Editing the array in a grid reaches SetBACnetPriorityArray only when the whole value is
		/// reassigned through this setter.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("PriorityArray")]
		[BACnetTag(87)]
		[PropertyOrder(15)]
		[Description("BACnet Type = BACnet_PriorityArray")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_PriorityArray PriorityArray
		{
			get { return GetBACnetPriorityArray(); }
			set { SetBACnetPriorityArray(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("RelinquishDefault")]
		[BACnetTag(104)]
		[PropertyOrder(16)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real RelinquishDefault
		{
			get { return GetBACnetRelinquishDefault(); }
			set { SetBACnetRelinquishDefault(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("CovIncrement")]
		[BACnetTag(22)]
		[BACnetOptional(true)]
		[DisplayName("CovIncrement*")]
		[PropertyOrder(17)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real CovIncrement
		{
			get { return GetBACnetCovIncrement(); }
			set { SetBACnetCovIncrement(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("TimeDelay")]
		[BACnetTag(113)]
		[BACnetOptional(true)]
		[DisplayName("TimeDelay*")]
		[PropertyOrder(18)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Unsigned TimeDelay
		{
			get { return GetBACnetTimeDelay(); }
			set { SetBACnetTimeDelay(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("NotificationClass")]
		[BACnetTag(17)]
		[BACnetOptional(true)]
		[DisplayName("NotificationClass*")]
		[PropertyOrder(19)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Unsigned NotificationClass
		{
			get { return GetBACnetNotificationClass(); }
			set { SetBACnetNotificationClass(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("HighLimit")]
		[BACnetTag(45)]
		[BACnetOptional(true)]
		[DisplayName("HighLimit*")]
		[PropertyOrder(20)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real HighLimit
		{
			get { return GetBACnetHighLimit(); }
			set { SetBACnetHighLimit(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("LowLimit")]
		[BACnetTag(59)]
		[BACnetOptional(true)]
		[DisplayName("LowLimit*")]
		[PropertyOrder(21)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real LowLimit
		{
			get { return GetBACnetLowLimit(); }
			set { SetBACnetLowLimit(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("Deadband")]
		[BACnetTag(25)]
		[BACnetOptional(true)]
		[DisplayName("Deadband*")]
		[PropertyOrder(22)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Real Deadband
		{
			get { return GetBACnetDeadband(); }
			set { SetBACnetDeadband(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("LimitEnable")]
		[BACnetTag(52)]
		[BACnetOptional(true)]
		[DisplayName("LimitEnable*")]
		[PropertyOrder(23)]
		[Description("BACnet Type = BACnet_LimitEnable")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_LimitEnable LimitEnable
		{
			get { return GetBACnetLimitEnable(); }
			set { SetBACnetLimitEnable(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("EventEnable")]
		[BACnetTag(35)]
		[BACnetOptional(true)]
		[DisplayName("EventEnable*")]
		[PropertyOrder(24)]
		[Description("BACnet Type = BACnet_EventTransitionBits")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_EventTransitionBits EventEnable
		{
			get { return GetBACnetEventEnable(); }
			set { SetBACnetEventEnable(value); }
		}
	
		/// <summary>
		/// Tag 0 matches the AddField entry for AckedTransitions. PropertyOrder 25 is its position
		/// among the 40.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("AckedTransitions")]
		[BACnetTag(0)]
		[BACnetOptional(true)]
		[DisplayName("AckedTransitions*")]
		[PropertyOrder(25)]
		[Description("BACnet Type = BACnet_EventTransitionBits")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_EventTransitionBits AckedTransitions
		{
			get { return GetBACnetAckedTransitions(); }
			set { SetBACnetAckedTransitions(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("NotifyType")]
		[BACnetTag(72)]
		[BACnetOptional(true)]
		[DisplayName("NotifyType*")]
		[PropertyOrder(26)]
		[Description("BACnet Type = BACnet_NotifyType")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_NotifyType NotifyType
		{
			get { return GetBACnetNotifyType(); }
			set { SetBACnetNotifyType(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("EventTimeStamps")]
		[BACnetTag(130)]
		[BACnetOptional(true)]
		[DisplayName("EventTimeStamps*")]
		[PropertyOrder(27)]
		[Description("BACnet Type = BACnet_AnalogOutputEventTimeStamps")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_AnalogOutputEventTimeStamps EventTimeStamps
		{
			get { return GetBACnetEventTimeStamps(); }
			set { SetBACnetEventTimeStamps(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("EventMessageTexts")]
		[BACnetTag(351)]
		[BACnetOptional(true)]
		[DisplayName("EventMessageTexts*")]
		[PropertyOrder(28)]
		[Description("BACnet Type = BACnet_AnalogOutputEventMessageTexts")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_AnalogOutputEventMessageTexts EventMessageTexts
		{
			get { return GetBACnetEventMessageTexts(); }
			set { SetBACnetEventMessageTexts(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("EventMessageTextsConfig")]
		[BACnetTag(352)]
		[BACnetOptional(true)]
		[DisplayName("EventMessageTextsConfig*")]
		[PropertyOrder(29)]
		[Description("BACnet Type = BACnet_AnalogOutputEventMessageTextsConfig")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_AnalogOutputEventMessageTextsConfig EventMessageTextsConfig
		{
			get { return GetBACnetEventMessageTextsConfig(); }
			set { SetBACnetEventMessageTextsConfig(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("EventDetectionEnable")]
		[BACnetTag(353)]
		[BACnetOptional(true)]
		[DisplayName("EventDetectionEnable*")]
		[PropertyOrder(30)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Boolean EventDetectionEnable
		{
			get { return GetBACnetEventDetectionEnable(); }
			set { SetBACnetEventDetectionEnable(value); }
		}
	
		/// <summary>
		/// PropertyOrder 31 comes before 32 for EventAlgorithmInhibit, matching the AddField
		/// sequence even though this tag, 355, is larger.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("EventAlgorithmInhibitRef")]
		[BACnetTag(355)]
		[BACnetOptional(true)]
		[DisplayName("EventAlgorithmInhibitRef*")]
		[PropertyOrder(31)]
		[Description("BACnet Type = BACnet_ObjectPropertyReference")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
		{
			get { return GetBACnetEventAlgorithmInhibitRef(); }
			set { SetBACnetEventAlgorithmInhibitRef(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("EventAlgorithmInhibit")]
		[BACnetTag(354)]
		[BACnetOptional(true)]
		[DisplayName("EventAlgorithmInhibit*")]
		[PropertyOrder(32)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Boolean EventAlgorithmInhibit
		{
			get { return GetBACnetEventAlgorithmInhibit(); }
			set { SetBACnetEventAlgorithmInhibit(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("TimeDelayNormal")]
		[BACnetTag(356)]
		[BACnetOptional(true)]
		[DisplayName("TimeDelayNormal*")]
		[PropertyOrder(33)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Unsigned TimeDelayNormal
		{
			get { return GetBACnetTimeDelayNormal(); }
			set { SetBACnetTimeDelayNormal(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("ReliabilityEvaluationInhibit")]
		[BACnetTag(357)]
		[BACnetOptional(true)]
		[DisplayName("ReliabilityEvaluationInhibit*")]
		[PropertyOrder(34)]
		[Description("BACnet Type = BACnet_Boolean")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_Boolean ReliabilityEvaluationInhibit
		{
			get { return GetBACnetReliabilityEvaluationInhibit(); }
			set { SetBACnetReliabilityEvaluationInhibit(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("InterfaceValue")]
		[BACnetTag(387)]
		[BACnetOptional(true)]
		[DisplayName("InterfaceValue*")]
		[PropertyOrder(35)]
		[Description("BACnet Type = BACnet_OptionalReal")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_OptionalReal InterfaceValue
		{
			get { return GetBACnetInterfaceValue(); }
			set { SetBACnetInterfaceValue(value); }
		}
	
		/// <summary>
		/// Required, so it has no BACnetOptional and no asterisk, matching the false passed to
		/// AddField for 431.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("CurrentCommandPriority")]
		[BACnetTag(431)]
		[PropertyOrder(36)]
		[Description("BACnet Type = BACnet_OptionalUnsigned")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_OptionalUnsigned CurrentCommandPriority
		{
			get { return GetBACnetCurrentCommandPriority(); }
			set { SetBACnetCurrentCommandPriority(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("ValueSource")]
		[BACnetTag(433)]
		[BACnetOptional(true)]
		[DisplayName("ValueSource*")]
		[PropertyOrder(37)]
		[Description("BACnet Type = BACnet_ValueSource")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_ValueSource ValueSource
		{
			get { return GetBACnetValueSource(); }
			set { SetBACnetValueSource(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("ValueSourceArray")]
		[BACnetTag(434)]
		[BACnetOptional(true)]
		[DisplayName("ValueSourceArray*")]
		[PropertyOrder(38)]
		[Description("BACnet Type = BACnet_AnalogOutputValueSourceArray")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_AnalogOutputValueSourceArray ValueSourceArray
		{
			get { return GetBACnetValueSourceArray(); }
			set { SetBACnetValueSourceArray(value); }
		}
	
		/// <summary>
		/// PropertyOrder 39 places this after ValueSourceArray (order 38, tag 434) although its
		/// tag, 432, is smaller. The order follows the AddField list.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("LastCommandTime")]
		[BACnetTag(432)]
		[BACnetOptional(true)]
		[DisplayName("LastCommandTime*")]
		[PropertyOrder(39)]
		[Description("BACnet Type = BACnet_TimeStamp")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_TimeStamp LastCommandTime
		{
			get { return GetBACnetLastCommandTime(); }
			set { SetBACnetLastCommandTime(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("CommandTimeArray")]
		[BACnetTag(430)]
		[BACnetOptional(true)]
		[DisplayName("CommandTimeArray*")]
		[PropertyOrder(40)]
		[Description("BACnet Type = BACnet_AnalogOutputCommandTimeArray")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_AnalogOutputCommandTimeArray CommandTimeArray
		{
			get { return GetBACnetCommandTimeArray(); }
			set { SetBACnetCommandTimeArray(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("Tags")]
		[BACnetTag(486)]
		[BACnetOptional(true)]
		[DisplayName("Tags*")]
		[PropertyOrder(41)]
		[Description("BACnet Type = BACnet_AnalogOutputTags")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_AnalogOutputTags Tags
		{
			get { return GetBACnetTags(); }
			set { SetBACnetTags(value); }
		}
	
		[Category("BACnet")]
		[BACnetLabel("ProfileLocation")]
		[BACnetTag(485)]
		[BACnetOptional(true)]
		[DisplayName("ProfileLocation*")]
		[PropertyOrder(42)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_CharacterString ProfileLocation
		{
			get { return GetBACnetProfileLocation(); }
			set { SetBACnetProfileLocation(value); }
		}
	
		/// <summary>
		/// The last of the 40 properties. Adding another property requires four changes: an
		/// AddField call, a Get/Set pair using an EnumChoice member of that name (which must exist
		/// for the code to compile), and a property with PropertyOrder 44.
		/// </summary>
		[Category("BACnet")]
		[BACnetLabel("ProfileName")]
		[BACnetTag(168)]
		[BACnetOptional(true)]
		[DisplayName("ProfileName*")]
		[PropertyOrder(43)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
		
		public BACnet_CharacterString ProfileName
		{
			get { return GetBACnetProfileName(); }
			set { SetBACnetProfileName(value); }
		}
	}
}
