/*
 * Models a multi-state output object as a list of 34 named, numbered and typed fields, each
 * exposed as a typed C# property. The nested TypeASN1 registers every field through AddField once,
 * when the static AsnType descriptor is built. Instances receive a descriptor through the
 * protected constructor and pass it to AbstractObject. Each property forwards to a
 * GetBACnetX/SetBACnetX pair, which reads or writes the inherited indexed storage keyed by a
 * BACnet_PropertyIdentifier.EnumChoice member. The attributes on each property repeat the field's
 * number, optional flag and position, so a property grid can group, label and order them the same
 * way the descriptor lists them.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_MultiStateOutput : AbstractObject
    {
        /// <summary>
        /// Shared descriptor, built once when the class is first used. The string becomes the class
        /// name held by the base TypeASN1. Any instance constructed with AsnType shares this single
        /// field list, so the list must not vary per object.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-OUTPUT");
        /// <summary>
        /// Field catalogue for this object type. It derives from the base class's TypeASN1, so the
        /// base constructor runs before any AddField call below. A further subclass given another
        /// class name would inherit all 34 registrations and could append its own.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Each AddField passes a label, a number, the value type's descriptor and an optional
            /// flag. The number must match the BACnetTag on the property of the same label further
            /// down. The flag is true exactly where that property carries BACnetOptional(true) and
            /// a starred DisplayName, so changing one side means changing the other.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Registration order follows the PropertyOrder values 4 to 37 on the properties,
                // not numeric order. For example, 355 is registered before 354, and 432 before
                // both 430 and 486.
                AddField("PresentValue", 85, BACnet_Unsigned.AsnType, false);
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                AddField("DeviceType", 31, BACnet_CharacterString.AsnType, true);
                // Eight fields are registered as required (false): PresentValue, StatusFlags,
                // EventState, OutOfService, NumberOfStates, PriorityArray, RelinquishDefault and
                // CurrentCommandPriority. The other 26 are optional.
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                AddField("EventState", 36, BACnetEventState.AsnType, false);
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, false);
                AddField("NumberOfStates", 74, BACnet_Unsigned.AsnType, false);
                // StateText uses a list descriptor specific to this object type, as do
                // EventTimeStamps, EventMessageTexts, EventMessageTextsConfig, ValueSourceArray,
                // CommandTimeArray and Tags. The remaining fields use general descriptors such as
                // BACnet_Unsigned.AsnType.
                AddField("StateText", 110, BACnet_MultiStateOutputStateText.AsnType, true);
                AddField("PriorityArray", 87, BACnet_PriorityArray.AsnType, false);
                AddField("RelinquishDefault", 104, BACnet_Unsigned.AsnType, false);
                AddField("TimeDelay", 113, BACnet_Unsigned.AsnType, true);
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
                AddField("FeedbackValue", 40, BACnet_Unsigned.AsnType, true);
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
                // Number 0 is registered like any other here, and the AckedTransitions property
                // carries BACnetTag(0) to match it.
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
                AddField("EventTimeStamps", 130, BACnet_MultiStateOutputEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts", 351, BACnet_MultiStateOutputEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", 352, BACnet_MultiStateOutputEventMessageTextsConfig.AsnType, true);
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
                // The inhibit reference (355) is listed ahead of the inhibit flag (354), matching
                // their PropertyOrder 25 and 26 rather than numeric order.
                AddField("EventAlgorithmInhibitRef", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("EventAlgorithmInhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("TimeDelayNormal", 356, BACnet_Unsigned.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                AddField("InterfaceValue", 387, BACnet_OptionalUnsigned.AsnType, true);
                // CurrentCommandPriority is required but typed as BACnet_OptionalUnsigned: the
                // field itself must exist, while its value uses the optional-unsigned descriptor.
                // InterfaceValue uses the same descriptor but is registered as optional.
                AddField("CurrentCommandPriority", 431, BACnet_OptionalUnsigned.AsnType, false);
                AddField("ValueSource", 433, BACnet_ValueSource.AsnType, true);
                AddField("ValueSourceArray", 434, BACnet_MultiStateOutputValueSourceArray.AsnType, true);
                AddField("LastCommandTime", 432, BACnet_TimeStamp.AsnType, true);
                AddField("CommandTimeArray", 430, BACnet_MultiStateOutputCommandTimeArray.AsnType, true);
                AddField("Tags", 486, BACnet_MultiStateOutputTags.AsnType, true);
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        }
        /// <summary>
        /// Protected, so objects are created only from subclasses, and the subclass chooses the
        /// descriptor. Passing AsnType gives the field list above, while a descriptor derived from
        /// TypeASN1 can add fields. The descriptor goes straight to AbstractObject, whose
        /// GetIndexValue and SetIndexValue every accessor below calls.
        /// </summary>
        protected BACnet_MultiStateOutput(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Looks up the stored value for the PresentValue identifier and casts it to
        /// BACnet_Unsigned. The lookup is keyed by the enum member, not by the "PresentValue" label
        /// string given to AddField, so renaming one does not rename the other.
        /// </summary>
        public BACnet_Unsigned GetBACnetPresentValue()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        /// <summary>
        /// The parameter is object rather than BACnet_Unsigned, so this method does no type check.
        /// The value goes to SetIndexValue as given, and the getter later casts whatever is stored
        /// back to BACnet_Unsigned.
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// Description is registered as optional; the getter still casts whatever GetIndexValue
        /// returns to BACnet_CharacterString, the type shared with DeviceType, ProfileLocation and
        /// ProfileName.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// When adding or renaming a field, its getter, setter, AddField call and property must all
        /// use the same identifier, or reads and writes will target different slots.
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// Same read pattern as Description, keyed by the DeviceType identifier. The field is
        /// optional.
        /// </summary>
        public BACnet_CharacterString GetBACnetDeviceType()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType);
        }

        public void SetBACnetDeviceType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType, aValue);
        }

        /// <summary>
        /// Returns BACnetStatusFlags, which is spelled without the underscore that most value types
        /// here use. Keep that spelling when editing casts and return types.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        /// <summary>
        /// StatusFlags is one of the required fields, yet this setter accepts any object, exactly
        /// like the optional ones.
        /// </summary>
        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Casts to BACnetEventState, which is also spelled without an underscore. EventState is
        /// required in the descriptor.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// Reliability is optional and typed BACnetReliability.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// OutOfService is a required BACnet_Boolean, cast the same way as the optional Boolean
        /// fields further down.
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// NumberOfStates is a required BACnet_Unsigned. Nothing in this class checks PresentValue
        /// or StateText against it.
        /// </summary>
        public BACnet_Unsigned GetBACnetNumberOfStates()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NumberOfStates);
        }

        public void SetBACnetNumberOfStates(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NumberOfStates, aValue);
        }

        /// <summary>
        /// Casts to the object-specific StateText list type, not to a general array type, so a
        /// value stored through the untyped setter must be that exact type for the cast to succeed.
        /// </summary>
        public BACnet_MultiStateOutputStateText GetBACnetStateText()
        {
            return (BACnet_MultiStateOutputStateText)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StateText);
        }

        public void SetBACnetStateText(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StateText, aValue);
        }

        /// <summary>
        /// PriorityArray is required and cast to BACnet_PriorityArray, a general type rather than
        /// one specific to this object.
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }

        public void SetBACnetPriorityArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        /// <summary>
        /// RelinquishDefault shares BACnet_Unsigned with PresentValue. Both are required fields.
        /// </summary>
        public BACnet_Unsigned GetBACnetRelinquishDefault()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        /// <summary>
        /// TimeDelay and TimeDelayNormal are separate optional Unsigned fields, numbered 113 and
        /// 356, each with its own identifier.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        /// <summary>
        /// NotificationClass is an optional Unsigned registered with number 17.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// FeedbackValue is an optional Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetFeedbackValue()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FeedbackValue);
        }

        public void SetBACnetFeedbackValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FeedbackValue, aValue);
        }

        /// <summary>
        /// EventEnable and AckedTransitions both cast to BACnet_EventTransitionBits but are stored
        /// under different identifiers.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// NotifyType is optional and cast to BACnet_NotifyType.
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// Casts to the object-specific EventTimeStamps list type, registered with number 130.
        /// </summary>
        public BACnet_MultiStateOutputEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_MultiStateOutputEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// EventMessageTexts (351) and EventMessageTextsConfig (352) each have their own
        /// object-specific list type, so the two casts are not interchangeable.
        /// </summary>
        public BACnet_MultiStateOutputEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_MultiStateOutputEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        public BACnet_MultiStateOutputEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_MultiStateOutputEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// EventDetectionEnable, EventAlgorithmInhibit and ReliabilityEvaluationInhibit are all
        /// optional BACnet_Boolean fields read through this same pattern.
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// The only field typed BACnet_ObjectPropertyReference in this class. It is optional.
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }

        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }

        public void SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// InterfaceValue casts to BACnet_OptionalUnsigned, like CurrentCommandPriority, but unlike
        /// that field it is optional.
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetInterfaceValue()
        {
            return (BACnet_OptionalUnsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue);
        }

        public void SetBACnetInterfaceValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue, aValue);
        }

        /// <summary>
        /// CurrentCommandPriority is required. Its getter casts to BACnet_OptionalUnsigned rather
        /// than BACnet_Unsigned.
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority()
        {
            return (BACnet_OptionalUnsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority);
        }

        public void SetBACnetCurrentCommandPriority(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
        }

        /// <summary>
        /// ValueSource is a single BACnet_ValueSource. ValueSourceArray below uses a separate
        /// object-specific list type.
        /// </summary>
        public BACnet_ValueSource GetBACnetValueSource()
        {
            return (BACnet_ValueSource)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
        }

        public void SetBACnetValueSource(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }

        public BACnet_MultiStateOutputValueSourceArray GetBACnetValueSourceArray()
        {
            return (BACnet_MultiStateOutputValueSourceArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray);
        }

        public void SetBACnetValueSourceArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
        }

        /// <summary>
        /// LastCommandTime is a single BACnet_TimeStamp, while CommandTimeArray uses its own list
        /// type under number 430.
        /// </summary>
        public BACnet_TimeStamp GetBACnetLastCommandTime()
        {
            return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime);
        }

        public void SetBACnetLastCommandTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
        }

        public BACnet_MultiStateOutputCommandTimeArray GetBACnetCommandTimeArray()
        {
            return (BACnet_MultiStateOutputCommandTimeArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray);
        }

        public void SetBACnetCommandTimeArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
        }

        /// <summary>
        /// Tags uses an object-specific list type and is optional.
        /// </summary>
        public BACnet_MultiStateOutputTags GetBACnetTags()
        {
            return (BACnet_MultiStateOutputTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }

        public void SetBACnetTags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

        /// <summary>
        /// ProfileLocation (485) and ProfileName (168) are both optional character strings under
        /// separate identifiers.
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

        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// Property-grid wrapper: the get and set accessors only forward to the method pair above.
        /// PropertyOrder starts at 4 in this class. BACnetTag must equal the number in the matching
        /// AddField call. RefreshProperties.All tells a property grid to re-read every property
        /// after this one changes.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag(85)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PresentValue
        {
            get
            {
                return GetBACnetPresentValue();
            }
            set
            {
                SetBACnetPresentValue(value);
            }
        }

        /// <summary>
        /// Optional field: BACnetOptional(true) and the asterisk in DisplayName mirror the true
        /// flag in its AddField call. Every optional property below follows the same marking.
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
            get
            {
                return GetBACnetDescription();
            }
            set
            {
                SetBACnetDescription(value);
            }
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
            get
            {
                return GetBACnetDeviceType();
            }
            set
            {
                SetBACnetDeviceType(value);
            }
        }

        /// <summary>
        /// Required field, so it has neither BACnetOptional nor a starred DisplayName, and the grid
        /// shows the plain property name.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder(7)]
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

        [Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag(36)]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnetEventState")]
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
            get
            {
                return GetBACnetReliability();
            }
            set
            {
                SetBACnetReliability(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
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

        /// <summary>
        /// Required Unsigned field placed at position 11, between OutOfService and StateText,
        /// matching its place in the AddField sequence.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NumberOfStates")]
        [BACnetTag(74)]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NumberOfStates
        {
            get
            {
                return GetBACnetNumberOfStates();
            }
            set
            {
                SetBACnetNumberOfStates(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("StateText")]
        [BACnetTag(110)]
        [BACnetOptional(true)]
        [DisplayName("StateText*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_MultiStateOutputStateText")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateOutputStateText StateText
        {
            get
            {
                return GetBACnetStateText();
            }
            set
            {
                SetBACnetStateText(value);
            }
        }

        /// <summary>
        /// Required PriorityArray property. The setter passes the typed value into the object-typed
        /// SetBACnetPriorityArray.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PriorityArray")]
        [BACnetTag(87)]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_PriorityArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            get
            {
                return GetBACnetPriorityArray();
            }
            set
            {
                SetBACnetPriorityArray(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("RelinquishDefault")]
        [BACnetTag(104)]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned RelinquishDefault
        {
            get
            {
                return GetBACnetRelinquishDefault();
            }
            set
            {
                SetBACnetRelinquishDefault(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("TimeDelay")]
        [BACnetTag(113)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelay*")]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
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

        [Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(16)]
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

        [Category("BACnet")]
        [BACnetLabel("FeedbackValue")]
        [BACnetTag(40)]
        [BACnetOptional(true)]
        [DisplayName("FeedbackValue*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned FeedbackValue
        {
            get
            {
                return GetBACnetFeedbackValue();
            }
            set
            {
                SetBACnetFeedbackValue(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(18)]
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

        /// <summary>
        /// BACnetTag(0) matches the number 0 given to AddField for AckedTransitions.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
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

        [Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(20)]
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

        [Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = BACnet_MultiStateOutputEventTimeStamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateOutputEventTimeStamps EventTimeStamps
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

        [Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnet_MultiStateOutputEventMessageTexts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateOutputEventMessageTexts EventMessageTexts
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

        [Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_MultiStateOutputEventMessageTextsConfig")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateOutputEventMessageTextsConfig EventMessageTextsConfig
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

        [Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(24)]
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

        /// <summary>
        /// Order 25 comes before the inhibit flag at 26, even though its tag, 355, is higher than
        /// that flag's 354.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibitRef")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(25)]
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

        [Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(26)]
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

        [Category("BACnet")]
        [BACnetLabel("TimeDelayNormal")]
        [BACnetTag(356)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelayNormal*")]
        [PropertyOrder(27)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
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

        [Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(28)]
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

        [Category("BACnet")]
        [BACnetLabel("InterfaceValue")]
        [BACnetTag(387)]
        [BACnetOptional(true)]
        [DisplayName("InterfaceValue*")]
        [PropertyOrder(29)]
        [Description("BACnet Type = BACnet_OptionalUnsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OptionalUnsigned InterfaceValue
        {
            get
            {
                return GetBACnetInterfaceValue();
            }
            set
            {
                SetBACnetInterfaceValue(value);
            }
        }

        /// <summary>
        /// Required despite the optional-unsigned value type, so it has no BACnetOptional attribute
        /// and no asterisk.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("CurrentCommandPriority")]
        [BACnetTag(431)]
        [PropertyOrder(30)]
        [Description("BACnet Type = BACnet_OptionalUnsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OptionalUnsigned CurrentCommandPriority
        {
            get
            {
                return GetBACnetCurrentCommandPriority();
            }
            set
            {
                SetBACnetCurrentCommandPriority(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("ValueSource")]
        [BACnetTag(433)]
        [BACnetOptional(true)]
        [DisplayName("ValueSource*")]
        [PropertyOrder(31)]
        [Description("BACnet Type = BACnet_ValueSource")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ValueSource ValueSource
        {
            get
            {
                return GetBACnetValueSource();
            }
            set
            {
                SetBACnetValueSource(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("ValueSourceArray")]
        [BACnetTag(434)]
        [BACnetOptional(true)]
        [DisplayName("ValueSourceArray*")]
        [PropertyOrder(32)]
        [Description("BACnet Type = BACnet_MultiStateOutputValueSourceArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateOutputValueSourceArray ValueSourceArray
        {
            get
            {
                return GetBACnetValueSourceArray();
            }
            set
            {
                SetBACnetValueSourceArray(value);
            }
        }

        /// <summary>
        /// Order 33 puts LastCommandTime (432) ahead of CommandTimeArray (430), matching the
        /// registration order.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("LastCommandTime")]
        [BACnetTag(432)]
        [BACnetOptional(true)]
        [DisplayName("LastCommandTime*")]
        [PropertyOrder(33)]
        [Description("BACnet Type = BACnet_TimeStamp")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp LastCommandTime
        {
            get
            {
                return GetBACnetLastCommandTime();
            }
            set
            {
                SetBACnetLastCommandTime(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("CommandTimeArray")]
        [BACnetTag(430)]
        [BACnetOptional(true)]
        [DisplayName("CommandTimeArray*")]
        [PropertyOrder(34)]
        [Description("BACnet Type = BACnet_MultiStateOutputCommandTimeArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateOutputCommandTimeArray CommandTimeArray
        {
            get
            {
                return GetBACnetCommandTimeArray();
            }
            set
            {
                SetBACnetCommandTimeArray(value);
            }
        }

        [Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag(486)]
        [BACnetOptional(true)]
        [DisplayName("Tags*")]
        [PropertyOrder(35)]
        [Description("BACnet Type = BACnet_MultiStateOutputTags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateOutputTags Tags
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

        [Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag(485)]
        [BACnetOptional(true)]
        [DisplayName("ProfileLocation*")]
        [PropertyOrder(36)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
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
        /// Last property, at order 37, matching the last AddField call. A new field would take
        /// order 38 and need its own AddField call, accessor pair and identifier.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(37)]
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
    }
}
