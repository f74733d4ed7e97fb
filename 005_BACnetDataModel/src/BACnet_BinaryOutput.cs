/*
 * Models one BINARY-OUTPUT object as a typed set of properties on top of AbstractObject. A nested
 * TypeASN1 descriptor is built once for the static AsnType field. Its constructor registers 42
 * entries, each pairing a label, a numeric property identifier, the descriptor of the value's type
 * and a flag that lines up with the BACnetOptional attribute further down. Values pass through
 * three layers. The attributed public properties call the typed GetBACnet and SetBACnet methods,
 * and those call the inherited GetIndexValue and SetIndexValue keyed by a
 * BACnet_PropertyIdentifier choice, with a cast on the way out. Instances can only be made through
 * the protected constructor, which hands a descriptor to the base class.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using BACnetLogger;

//----------------------------------------------------------------------
//
// Warning ! Automatically generated code by BacCtrlFactory at 10/12/2021 11:36:02
//
//----------------------------------------------------------------------
namespace BACnetDataModel
{
    /// <summary>
    /// Declares no instance fields of its own; every value is reached through the base class by
    /// property identifier. Each of the 42 properties names the same EnumChoice member in four
    /// places: its AddField call, its GetBACnet method, its SetBACnet method and its BACnetTag
    /// attribute. Those four must change together. If one of them points at a different member, the
    /// property reads or writes another slot, or registers under an identifier that its accessors
    /// never use.
    /// </summary>
    public class BACnet_BinaryOutput : AbstractObject
    {
        /// <summary>
        /// Static readonly, so this descriptor is created once, when the type is first initialized,
        /// and every caller of BACnet_BinaryOutput.AsnType shares it. Creating it runs each
        /// AddField call in the nested constructor, so the full list of registrations exists before
        /// any code can read this field. The string argument is handed to the base descriptor as
        /// aClassName.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-OUTPUT");
        
        #region class TypeASN1 : AbstractObject.TypeASN1
        /// <summary>
        /// Object BINARY-OUTPUT ; getter "IndexTag" in "AsnType." e.g. AsnType.PresentValue.IndexTag 
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Passes the class name to the base descriptor first, then registers the entries in a
            /// fixed sequence. Each call passes the label, the identifier cast to uint, the AsnType
            /// descriptor of the value's class and a boolean. Every entry registered with true has
            /// a property below marked BACnetOptional(true) with a DisplayName ending in an
            /// asterisk; every entry with false has a property with neither. The sequence matches
            /// PropertyOrder 4 through 45 below, so a new entry should be placed at the same
            /// position in both.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Registered with false, so it is one of the eight entries here without the
                // optional mark, and typed by BACnet_BinaryPv. RelinquishDefault and FeedbackValue
                // reuse that same value type, while InterfaceValue uses a separate optional
                // variant.
                AddField("PresentValue"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue // 85
                        ,BACnet_BinaryPv.AsnType
                        ,false);
                
                // Registered with true, which pairs with the Description property's
                // BACnetOptional(true) and its "Description*" display name. Its value descriptor
                // is the character-string one shared by six entries: this one, DeviceType,
                // InactiveText, ActiveText, ProfileLocation and ProfileName.
                AddField("Description"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.Description // 28
                        ,BACnet_CharacterString.AsnType
                        ,true);
                
                // Registered with true and the same character-string descriptor as Description.
                // GetBACnetDeviceType casts to BACnet_CharacterString, so changing this descriptor
                // alone would leave that cast out of step.
                AddField("DeviceType"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.DeviceType // 31
                        ,BACnet_CharacterString.AsnType
                        ,true);
                
                // Registered with false, so the StatusFlags property carries no BACnetOptional
                // attribute and no asterisked display name. The value type is spelled
                // BACnetStatusFlags, without the underscore used by most value types here, and the
                // getter and property use that exact spelling.
                AddField("StatusFlags"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags // 111
                        ,BACnetStatusFlags.AsnType
                        ,false);
                
                // Required and, like StatusFlags, uses a value type name without an underscore
                // after the prefix. The cast in GetBACnetEventState has to keep naming
                // BACnetEventState to match.
                AddField("EventState"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.EventState // 36
                        ,BACnetEventState.AsnType
                        ,false);
                
                // Registered with true even though it sits between two required entries. Entries
                // follow one sequence whether they are optional or not, and PropertyOrder mirrors
                // that sequence, which gives Reliability order 9 below.
                AddField("Reliability"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.Reliability // 103
                        ,BACnetReliability.AsnType
                        ,true);
                
                // Required and boolean-typed. Three later entries reuse the BACnet_Boolean
                // descriptor (EventDetectionEnable, EventAlgorithmInhibit and
                // ReliabilityEvaluationInhibit), but all three are registered with true.
                AddField("OutOfService"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService // 81
                        ,BACnet_Boolean.AsnType
                        ,false);
                
                // Required, with a value type that no other entry in this list uses; the getter
                // casts to BACnet_Polarity.
                AddField("Polarity"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.Polarity // 84
                        ,BACnet_Polarity.AsnType
                        ,false);
                
                // Optional character string, registered just before ActiveText. The pair takes
                // PropertyOrder 12 and 13 below in that same order.
                AddField("InactiveText"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.InactiveText // 46
                        ,BACnet_CharacterString.AsnType
                        ,true);
                
                // Optional character string, the second of the text pair. Swapping the order of
                // these two calls without swapping their PropertyOrder values would break the
                // one-to-one sequence kept elsewhere.
                AddField("ActiveText"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ActiveText // 4
                        ,BACnet_CharacterString.AsnType
                        ,true);
                
                // Typed by BACnet_DateTime, as are TimeOfStateCountReset and
                // TimeOfActiveTimeReset. LastCommandTime further down uses BACnet_TimeStamp
                // instead, so the time-valued entries do not all share one type, and each getter
                // casts to its own one.
                AddField("ChangeOfStateTime"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime // 16
                        ,BACnet_DateTime.AsnType
                        ,true);
                
                // Typed by BACnet_Unsigned, whereas ElapsedActiveTime, MinimumOffTime and
                // MinimumOnTime use BACnet_Unsigned32. The getter casts follow the same split, so
                // a value of the other unsigned class would fail the cast.
                AddField("ChangeOfStateCount"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount // 15
                        ,BACnet_Unsigned.AsnType
                        ,true);
                
                // Third time-valued entry so far and the second with BACnet_DateTime. It is
                // optional and pairs with the asterisked TimeOfStateCountReset property.
                AddField("TimeOfStateCountReset"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset // 115
                        ,BACnet_DateTime.AsnType
                        ,true);
                
                // First of the three entries typed BACnet_Unsigned32. The others are
                // MinimumOffTime and MinimumOnTime, and all three getters cast to that class.
                AddField("ElapsedActiveTime"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime // 33
                        ,BACnet_Unsigned32.AsnType
                        ,true);
                
                // Optional BACnet_DateTime entry, the last of the three that use that type.
                AddField("TimeOfActiveTimeReset"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset // 114
                        ,BACnet_DateTime.AsnType
                        ,true);
                
                // Registered before MinimumOnTime, which gives PropertyOrder 19 for this property
                // and 20 for the next.
                AddField("MinimumOffTime"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.MinimumOffTime // 66
                        ,BACnet_Unsigned32.AsnType
                        ,true);
                
                // Optional BACnet_Unsigned32 entry, the last of that type; it is registered right
                // after MinimumOffTime.
                AddField("MinimumOnTime"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.MinimumOnTime // 67
                        ,BACnet_Unsigned32.AsnType
                        ,true);
                
                // Required and typed by BACnet_PriorityArray. After the early status group, only
                // three entries are registered with false: this one, RelinquishDefault and
                // CurrentCommandPriority.
                AddField("PriorityArray"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.PriorityArray // 87
                        ,BACnet_PriorityArray.AsnType
                        ,false);
                
                // Required and typed exactly like PresentValue. Both GetBACnetRelinquishDefault
                // and GetBACnetPresentValue cast to BACnet_BinaryPv.
                AddField("RelinquishDefault"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault // 104
                        ,BACnet_BinaryPv.AsnType
                        ,false);
                
                // Optional BACnet_Unsigned entry. TimeDelayNormal, registered much later, uses the
                // same descriptor.
                AddField("TimeDelay"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay // 113
                        ,BACnet_Unsigned.AsnType
                        ,true);
                
                // Optional and typed BACnet_Unsigned. Like the other optional entries, its
                // property carries an asterisk in its display name.
                AddField("NotificationClass"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass // 17
                        ,BACnet_Unsigned.AsnType
                        ,true);
                
                // The third BACnet_BinaryPv entry and the only optional one of the three. Its flag
                // is true, while PresentValue and RelinquishDefault are false.
                AddField("FeedbackValue"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.FeedbackValue // 40
                        ,BACnet_BinaryPv.AsnType
                        ,true);
                
                // Typed by BACnet_EventTransitionBits. AckedTransitions, registered next, shares
                // this descriptor, so both getters cast to the same class.
                AddField("EventEnable"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable // 35
                        ,BACnet_EventTransitionBits.AsnType
                        ,true);
                
                // The second BACnet_EventTransitionBits entry, optional like EventEnable.
                AddField("AckedTransitions"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions // 0
                        ,BACnet_EventTransitionBits.AsnType
                        ,true);
                
                // Optional entry with a value type of its own, BACnet_NotifyType.
                AddField("NotifyType"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType // 72
                        ,BACnet_NotifyType.AsnType
                        ,true);
                
                // The first of six value types specific to this object kind, whose names begin
                // with BACnet_BinaryOutput. The six serve EventTimeStamps, EventMessageTexts,
                // EventMessageTextsConfig, ValueSourceArray, CommandTimeArray and Tags.
                AddField("EventTimeStamps"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps // 130
                        ,BACnet_BinaryOutputEventTimeStamps.AsnType
                        ,true);
                
                // Typed by the object-specific BACnet_BinaryOutputEventMessageTexts and registered
                // immediately before its Config counterpart.
                AddField("EventMessageTexts"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts // 351
                        ,BACnet_BinaryOutputEventMessageTexts.AsnType
                        ,true);
                
                // Typed by the object-specific BACnet_BinaryOutputEventMessageTextsConfig. Its
                // getter casts to that class, not to the EventMessageTexts class above.
                AddField("EventMessageTextsConfig"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig // 352
                        ,BACnet_BinaryOutputEventMessageTextsConfig.AsnType
                        ,true);
                
                // The first of the optional BACnet_Boolean entries. OutOfService, registered
                // earlier with the same descriptor, is required.
                AddField("EventDetectionEnable"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable // 353
                        ,BACnet_Boolean.AsnType
                        ,true);
                
                // Registered ahead of EventAlgorithmInhibit, so it gets PropertyOrder 33 and that
                // one gets 34. The list is ordered by this call sequence, not by identifier value.
                // It is the only entry typed BACnet_ObjectPropertyReference.
                AddField("EventAlgorithmInhibitRef"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef // 355
                        ,BACnet_ObjectPropertyReference.AsnType
                        ,true);
                
                // Optional BACnet_Boolean entry, placed after the reference entry above.
                AddField("EventAlgorithmInhibit"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit // 354
                        ,BACnet_Boolean.AsnType
                        ,true);
                
                // The second entry typed BACnet_Unsigned under a time-delay name; it reuses
                // TimeDelay's descriptor.
                AddField("TimeDelayNormal"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal // 356
                        ,BACnet_Unsigned.AsnType
                        ,true);
                
                // Optional BACnet_Boolean entry, the last boolean in the list.
                AddField("ReliabilityEvaluationInhibit"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit // 357
                        ,BACnet_Boolean.AsnType
                        ,true);
                
                // Typed by BACnet_OptionalBinaryPv, not the BACnet_BinaryPv used by PresentValue.
                // GetBACnetInterfaceValue casts to the optional class, so a plain BACnet_BinaryPv
                // stored under this identifier would make that cast throw.
                AddField("InterfaceValue"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.InterfaceValue // 387
                        ,BACnet_OptionalBinaryPv.AsnType
                        ,true);
                
                // Registered with false even though its value type is named
                // BACnet_OptionalUnsigned. The flag and the type name are independent; the
                // CurrentCommandPriority property follows the flag and has no BACnetOptional
                // attribute or asterisk.
                AddField("CurrentCommandPriority"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority // 431
                        ,BACnet_OptionalUnsigned.AsnType
                        ,false);
                
                // Optional entry typed BACnet_ValueSource. The array form of the same data is
                // registered next with an object-specific type.
                AddField("ValueSource"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ValueSource // 433
                        ,BACnet_ValueSource.AsnType
                        ,true);
                
                // Object-specific array type BACnet_BinaryOutputValueSourceArray, distinct from
                // the single BACnet_ValueSource registered just above.
                AddField("ValueSourceArray"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray // 434
                        ,BACnet_BinaryOutputValueSourceArray.AsnType
                        ,true);
                
                // The only entry typed BACnet_TimeStamp. The earlier time-valued entries use
                // BACnet_DateTime, so the getter casts here differ from theirs.
                AddField("LastCommandTime"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.LastCommandTime // 432
                        ,BACnet_TimeStamp.AsnType
                        ,true);
                
                // Object-specific array type BACnet_BinaryOutputCommandTimeArray. Its getter and
                // property name that same class.
                AddField("CommandTimeArray"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray // 430
                        ,BACnet_BinaryOutputCommandTimeArray.AsnType
                        ,true);
                
                // Object-specific BACnet_BinaryOutputTags, the last of the six
                // BinaryOutput-prefixed value types.
                AddField("Tags"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.Tags // 486
                        ,BACnet_BinaryOutputTags.AsnType
                        ,true);
                
                // Optional character string, registered before ProfileName, which gives
                // PropertyOrder 44 and 45.
                AddField("ProfileLocation"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation // 485
                        ,BACnet_CharacterString.AsnType
                        ,true);
                
                // The last registration, matching PropertyOrder 45. An entry appended after it
                // would take 46 so that the call sequence and display order stay aligned.
                AddField("ProfileName"
                        ,(uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName // 168
                        ,BACnet_CharacterString.AsnType
                        ,true);
            }
        }
        #endregion
        
        #region "Derived" constructor
        /// <summary>
        /// "Derived" constructor
        /// </summary>
        protected BACnet_BinaryOutput(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {}
        #endregion // constructor
        
        #region Accessors
        #region GetValue
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryPv GetBACnetPresentValue()
        {
            // Looks up the PresentValue choice through the base class and casts the result to
            // BACnet_BinaryPv, the class whose descriptor was registered for this identifier. If
            // the stored object is of another type, the cast throws InvalidCastException instead
            // of returning a default. The PresentValue property below reads through this method.
            return (BACnet_BinaryPv) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            // Casts to BACnet_CharacterString, matching the descriptor registered for Description.
            // A different stored type throws InvalidCastException here.
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_CharacterString GetBACnetDeviceType()
        {
            // Same character-string cast as Description, keyed by the DeviceType choice.
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // Casts to BACnetStatusFlags, spelled without an underscore like its registered
            // descriptor.
            return (BACnetStatusFlags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            // Casts to BACnetEventState under the EventState choice; a mismatched stored object
            // throws on this cast.
            return (BACnetEventState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            // Casts to BACnetReliability. Reliability is optional, but this method has no separate
            // path for that; it returns whatever the base lookup yields, cast to this type.
            return (BACnetReliability) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            // Casts to BACnet_Boolean, the same class as the three optional boolean getters
            // further down.
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Polarity GetBACnetPolarity()
        {
            // Casts to BACnet_Polarity, the only getter that uses this class.
            return (BACnet_Polarity) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Polarity);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_CharacterString GetBACnetInactiveText()
        {
            // Character-string cast keyed by InactiveText; it is paired with the ActiveText getter
            // below.
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InactiveText);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_CharacterString GetBACnetActiveText()
        {
            // Character-string cast keyed by ActiveText.
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveText);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_DateTime GetBACnetChangeOfStateTime()
        {
            // Casts to BACnet_DateTime, not BACnet_TimeStamp; only LastCommandTime uses the
            // latter.
            return (BACnet_DateTime) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Unsigned GetBACnetChangeOfStateCount()
        {
            // Casts to BACnet_Unsigned. A BACnet_Unsigned32 stored here would fail the cast.
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_DateTime GetBACnetTimeOfStateCountReset()
        {
            // BACnet_DateTime cast keyed by TimeOfStateCountReset.
            return (BACnet_DateTime) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Unsigned32 GetBACnetElapsedActiveTime()
        {
            // Casts to BACnet_Unsigned32, matching the descriptor registered for
            // ElapsedActiveTime.
            return (BACnet_Unsigned32) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_DateTime GetBACnetTimeOfActiveTimeReset()
        {
            // BACnet_DateTime cast keyed by TimeOfActiveTimeReset.
            return (BACnet_DateTime) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Unsigned32 GetBACnetMinimumOffTime()
        {
            // BACnet_Unsigned32 cast keyed by MinimumOffTime.
            return (BACnet_Unsigned32) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOffTime);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Unsigned32 GetBACnetMinimumOnTime()
        {
            // BACnet_Unsigned32 cast keyed by MinimumOnTime.
            return (BACnet_Unsigned32) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOnTime);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            // Casts the whole stored value to BACnet_PriorityArray; this class returns the array
            // object as a whole and offers no per-slot access.
            return (BACnet_PriorityArray) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryPv GetBACnetRelinquishDefault()
        {
            // Casts to BACnet_BinaryPv, the same class as PresentValue but under the
            // RelinquishDefault choice.
            return (BACnet_BinaryPv) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            // BACnet_Unsigned cast keyed by TimeDelay.
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            // BACnet_Unsigned cast keyed by NotificationClass.
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryPv GetBACnetFeedbackValue()
        {
            // BACnet_BinaryPv cast keyed by FeedbackValue.
            return (BACnet_BinaryPv) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FeedbackValue);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            // Casts to BACnet_EventTransitionBits, the class shared with AckedTransitions.
            return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // BACnet_EventTransitionBits cast keyed by AckedTransitions.
            return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            // Casts to BACnet_NotifyType under the NotifyType choice.
            return (BACnet_NotifyType) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryOutputEventTimeStamps GetBACnetEventTimeStamps()
        {
            // Casts to the object-specific BACnet_BinaryOutputEventTimeStamps class.
            return (BACnet_BinaryOutputEventTimeStamps) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryOutputEventMessageTexts GetBACnetEventMessageTexts()
        {
            // Casts to BACnet_BinaryOutputEventMessageTexts, not to the Config class read by the
            // next getter.
            return (BACnet_BinaryOutputEventMessageTexts) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryOutputEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            // Casts to BACnet_BinaryOutputEventMessageTextsConfig.
            return (BACnet_BinaryOutputEventMessageTextsConfig) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            // BACnet_Boolean cast keyed by EventDetectionEnable.
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            // Casts to BACnet_ObjectPropertyReference, the only getter that uses this class.
            return (BACnet_ObjectPropertyReference) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            // BACnet_Boolean cast keyed by EventAlgorithmInhibit.
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            // BACnet_Unsigned cast keyed by TimeDelayNormal.
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            // BACnet_Boolean cast keyed by ReliabilityEvaluationInhibit.
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_OptionalBinaryPv GetBACnetInterfaceValue()
        {
            // Casts to BACnet_OptionalBinaryPv, not BACnet_BinaryPv, which matches the descriptor
            // registered for InterfaceValue.
            return (BACnet_OptionalBinaryPv) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority()
        {
            // Casts to BACnet_OptionalUnsigned even though this entry was registered as required.
            return (BACnet_OptionalUnsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_ValueSource GetBACnetValueSource()
        {
            // Casts to the single BACnet_ValueSource class.
            return (BACnet_ValueSource) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryOutputValueSourceArray GetBACnetValueSourceArray()
        {
            // Casts to the object-specific BACnet_BinaryOutputValueSourceArray class.
            return (BACnet_BinaryOutputValueSourceArray) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_TimeStamp GetBACnetLastCommandTime()
        {
            // Casts to BACnet_TimeStamp, the one time-valued getter that does not use
            // BACnet_DateTime.
            return (BACnet_TimeStamp) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryOutputCommandTimeArray GetBACnetCommandTimeArray()
        {
            // Casts to BACnet_BinaryOutputCommandTimeArray.
            return (BACnet_BinaryOutputCommandTimeArray) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_BinaryOutputTags GetBACnetTags()
        {
            // Casts to BACnet_BinaryOutputTags.
            return (BACnet_BinaryOutputTags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            // Character-string cast keyed by ProfileLocation.
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        }
        
        /// <summary>
        /// Getter of Index field
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            // Character-string cast keyed by ProfileName, the last getter, matching the last
            // registration.
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
        #endregion // GetValue
        
        #region SetValue
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
            // Takes object, so the compiler accepts any value, and nothing here checks it against
            // BACnet_BinaryPv before forwarding it under the PresentValue choice. The typed
            // PresentValue property is the route checked at compile time. If SetIndexValue stores
            // a mismatched object, the next GetBACnetPresentValue cast throws.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            // Forwards an unchecked object under the Description choice; only the Description
            // property limits callers to BACnet_CharacterString.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetDeviceType(object aValue)
        {
            // Unchecked object forwarded under DeviceType. The paired getter expects
            // BACnet_CharacterString back.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetStatusFlags(object aValue)
        {
            // Unchecked object forwarded under StatusFlags. The getter expects BACnetStatusFlags.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetEventState(object aValue)
        {
            // Unchecked object forwarded under EventState. The getter expects BACnetEventState.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetReliability(object aValue)
        {
            // Unchecked object forwarded under Reliability. The getter expects BACnetReliability.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetOutOfService(object aValue)
        {
            // Unchecked object forwarded under OutOfService. The getter expects BACnet_Boolean.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetPolarity(object aValue)
        {
            // Unchecked object forwarded under Polarity. The getter expects BACnet_Polarity.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Polarity, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetInactiveText(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InactiveText, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetActiveText(object aValue)
        {
            // Unchecked object forwarded under ActiveText. The getter expects
            // BACnet_CharacterString, as does the InactiveText pair.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveText, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetChangeOfStateTime(object aValue)
        {
            // The getter for this choice expects BACnet_DateTime, so passing a BACnet_TimeStamp
            // here can make it throw later.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetChangeOfStateCount(object aValue)
        {
            // The getter expects BACnet_Unsigned, so a BACnet_Unsigned32 passed here can make it
            // throw later.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetTimeOfStateCountReset(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetElapsedActiveTime(object aValue)
        {
            // The getter expects BACnet_Unsigned32, the opposite split from ChangeOfStateCount.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetTimeOfActiveTimeReset(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetMinimumOffTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOffTime, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetMinimumOnTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOnTime, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetPriorityArray(object aValue)
        {
            // Forwards the whole priority array object; this class has no setter for individual
            // slots.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetRelinquishDefault(object aValue)
        {
            // Unchecked object forwarded under RelinquishDefault. The getter expects
            // BACnet_BinaryPv.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetFeedbackValue(object aValue)
        {
            // Unchecked object forwarded under FeedbackValue. The getter expects BACnet_BinaryPv.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FeedbackValue, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetInterfaceValue(object aValue)
        {
            // The getter expects BACnet_OptionalBinaryPv, so a plain BACnet_BinaryPv passed here
            // can make it throw later.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetCurrentCommandPriority(object aValue)
        {
            // Unchecked object forwarded under CurrentCommandPriority. The getter expects
            // BACnet_OptionalUnsigned.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetValueSource(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetValueSourceArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetLastCommandTime(object aValue)
        {
            // The getter expects BACnet_TimeStamp, not BACnet_DateTime.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetCommandTimeArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetTags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetProfileLocation(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }
        
        /// <summary>
        /// Setter of Index field
        /// </summary>
        public void SetBACnetProfileName(object aValue)
        {
            // The last setter; like the others, it forwards under the same EnumChoice member its
            // getter and registration use.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
        #endregion
        #endregion
        
        #region PropertyGridAccesors
        /// <summary>
        /// Getter of Index field ; PresentValue
        /// </summary>
        [BACnetLabel("PresentValue"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue),
        PropertyOrder(4),
        Category("BACnet"),Description("BACnet Type = BACnet_BinaryPv"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryPv PresentValue
        {
            // Reads only through GetBACnetPresentValue, so the property and the method give the
            // same result for the same state. The RefreshProperties.All attribute tells a
            // System.ComponentModel designer to re-read every property after an edit to this one.
            get
            {
                return (GetBACnetPresentValue());
            }
            // The value parameter is typed BACnet_BinaryPv, so callers of this property are held
            // to that type at compile time before it is passed on as object.
            set
            {
                SetBACnetPresentValue(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; Description
        /// </summary>
        [BACnetLabel("Description"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Description),
        PropertyOrder(5),
        Category("BACnet"),BACnetOptional(true),DisplayName("Description*"),Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // Reads through GetBACnetDescription. The attributes give it the display name
            // "Description*" while BACnetLabel keeps the plain name.
            get
            {
                return (GetBACnetDescription());
            }
            // Typed BACnet_CharacterString here; the untyped SetBACnetDescription receives it.
            set
            {
                SetBACnetDescription(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; DeviceType
        /// </summary>
        [BACnetLabel("DeviceType"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DeviceType),
        PropertyOrder(6),
        Category("BACnet"),BACnetOptional(true),DisplayName("DeviceType*"),Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString DeviceType
        {
            get
            {
                return (GetBACnetDeviceType());
            }
            set
            {
                SetBACnetDeviceType(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; StatusFlags
        /// </summary>
        [BACnetLabel("StatusFlags"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags),
        PropertyOrder(7),
        Category("BACnet"),Description("BACnet Type = BACnetStatusFlags"),
        RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            // Reads through GetBACnetStatusFlags. No BACnetOptional attribute here, matching the
            // false flag it was registered with.
            get
            {
                return (GetBACnetStatusFlags());
            }
            set
            {
                SetBACnetStatusFlags(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; EventState
        /// </summary>
        [BACnetLabel("EventState"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventState),
        PropertyOrder(8),
        Category("BACnet"),Description("BACnet Type = BACnetEventState"),
        RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get
            {
                return (GetBACnetEventState());
            }
            set
            {
                SetBACnetEventState(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; Reliability
        /// </summary>
        [BACnetLabel("Reliability"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Reliability),
        PropertyOrder(9),
        Category("BACnet"),BACnetOptional(true),DisplayName("Reliability*"),Description("BACnet Type = BACnetReliability"),
        RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            // Reads through GetBACnetReliability. PropertyOrder 9 places it right after
            // EventState, the same position it has in the registration sequence.
            get
            {
                return (GetBACnetReliability());
            }
            set
            {
                SetBACnetReliability(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; OutOfService
        /// </summary>
        [BACnetLabel("OutOfService"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService),
        PropertyOrder(10),
        Category("BACnet"),Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get
            {
                return (GetBACnetOutOfService());
            }
            set
            {
                SetBACnetOutOfService(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; Polarity
        /// </summary>
        [BACnetLabel("Polarity"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Polarity),
        PropertyOrder(11),
        Category("BACnet"),Description("BACnet Type = BACnet_Polarity"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Polarity Polarity
        {
            get
            {
                return (GetBACnetPolarity());
            }
            set
            {
                SetBACnetPolarity(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; InactiveText
        /// </summary>
        [BACnetLabel("InactiveText"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.InactiveText),
        PropertyOrder(12),
        Category("BACnet"),BACnetOptional(true),DisplayName("InactiveText*"),Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString InactiveText
        {
            get
            {
                return (GetBACnetInactiveText());
            }
            set
            {
                SetBACnetInactiveText(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ActiveText
        /// </summary>
        [BACnetLabel("ActiveText"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ActiveText),
        PropertyOrder(13),
        Category("BACnet"),BACnetOptional(true),DisplayName("ActiveText*"),Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ActiveText
        {
            get
            {
                return (GetBACnetActiveText());
            }
            set
            {
                SetBACnetActiveText(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ChangeOfStateTime
        /// </summary>
        [BACnetLabel("ChangeOfStateTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateTime),
        PropertyOrder(14),
        Category("BACnet"),BACnetOptional(true),DisplayName("ChangeOfStateTime*"),Description("BACnet Type = BACnet_DateTime"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime ChangeOfStateTime
        {
            get
            {
                return (GetBACnetChangeOfStateTime());
            }
            set
            {
                SetBACnetChangeOfStateTime(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ChangeOfStateCount
        /// </summary>
        [BACnetLabel("ChangeOfStateCount"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ChangeOfStateCount),
        PropertyOrder(15),
        Category("BACnet"),BACnetOptional(true),DisplayName("ChangeOfStateCount*"),Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ChangeOfStateCount
        {
            get
            {
                return (GetBACnetChangeOfStateCount());
            }
            set
            {
                SetBACnetChangeOfStateCount(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; TimeOfStateCountReset
        /// </summary>
        [BACnetLabel("TimeOfStateCountReset"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeOfStateCountReset),
        PropertyOrder(16),
        Category("BACnet"),BACnetOptional(true),DisplayName("TimeOfStateCountReset*"),Description("BACnet Type = BACnet_DateTime"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime TimeOfStateCountReset
        {
            get
            {
                return (GetBACnetTimeOfStateCountReset());
            }
            set
            {
                SetBACnetTimeOfStateCountReset(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ElapsedActiveTime
        /// </summary>
        [BACnetLabel("ElapsedActiveTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime),
        PropertyOrder(17),
        Category("BACnet"),BACnetOptional(true),DisplayName("ElapsedActiveTime*"),Description("BACnet Type = BACnet_Unsigned32"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 ElapsedActiveTime
        {
            get
            {
                return (GetBACnetElapsedActiveTime());
            }
            set
            {
                SetBACnetElapsedActiveTime(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; TimeOfActiveTimeReset
        /// </summary>
        [BACnetLabel("TimeOfActiveTimeReset"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset),
        PropertyOrder(18),
        Category("BACnet"),BACnetOptional(true),DisplayName("TimeOfActiveTimeReset*"),Description("BACnet Type = BACnet_DateTime"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime TimeOfActiveTimeReset
        {
            get
            {
                return (GetBACnetTimeOfActiveTimeReset());
            }
            set
            {
                SetBACnetTimeOfActiveTimeReset(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; MinimumOffTime
        /// </summary>
        [BACnetLabel("MinimumOffTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MinimumOffTime),
        PropertyOrder(19),
        Category("BACnet"),BACnetOptional(true),DisplayName("MinimumOffTime*"),Description("BACnet Type = BACnet_Unsigned32"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 MinimumOffTime
        {
            get
            {
                return (GetBACnetMinimumOffTime());
            }
            set
            {
                SetBACnetMinimumOffTime(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; MinimumOnTime
        /// </summary>
        [BACnetLabel("MinimumOnTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MinimumOnTime),
        PropertyOrder(20),
        Category("BACnet"),BACnetOptional(true),DisplayName("MinimumOnTime*"),Description("BACnet Type = BACnet_Unsigned32"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 MinimumOnTime
        {
            get
            {
                return (GetBACnetMinimumOnTime());
            }
            set
            {
                SetBACnetMinimumOnTime(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; PriorityArray
        /// </summary>
        [BACnetLabel("PriorityArray"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PriorityArray),
        PropertyOrder(21),
        Category("BACnet"),Description("BACnet Type = BACnet_PriorityArray"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            // Returns the whole BACnet_PriorityArray object from GetBACnetPriorityArray.
            get
            {
                return (GetBACnetPriorityArray());
            }
            // Replaces the whole array through SetBACnetPriorityArray.
            set
            {
                SetBACnetPriorityArray(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; RelinquishDefault
        /// </summary>
        [BACnetLabel("RelinquishDefault"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault),
        PropertyOrder(22),
        Category("BACnet"),Description("BACnet Type = BACnet_BinaryPv"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryPv RelinquishDefault
        {
            // Reads through GetBACnetRelinquishDefault; it has the same type as PresentValue but a
            // different identifier in BACnetTag.
            get
            {
                return (GetBACnetRelinquishDefault());
            }
            set
            {
                SetBACnetRelinquishDefault(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; TimeDelay
        /// </summary>
        [BACnetLabel("TimeDelay"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay),
        PropertyOrder(23),
        Category("BACnet"),BACnetOptional(true),DisplayName("TimeDelay*"),Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get
            {
                return (GetBACnetTimeDelay());
            }
            set
            {
                SetBACnetTimeDelay(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; NotificationClass
        /// </summary>
        [BACnetLabel("NotificationClass"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass),
        PropertyOrder(24),
        Category("BACnet"),BACnetOptional(true),DisplayName("NotificationClass*"),Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get
            {
                return (GetBACnetNotificationClass());
            }
            set
            {
                SetBACnetNotificationClass(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; FeedbackValue
        /// </summary>
        [BACnetLabel("FeedbackValue"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.FeedbackValue),
        PropertyOrder(25),
        Category("BACnet"),BACnetOptional(true),DisplayName("FeedbackValue*"),Description("BACnet Type = BACnet_BinaryPv"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryPv FeedbackValue
        {
            get
            {
                return (GetBACnetFeedbackValue());
            }
            set
            {
                SetBACnetFeedbackValue(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; EventEnable
        /// </summary>
        [BACnetLabel("EventEnable"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable),
        PropertyOrder(26),
        Category("BACnet"),BACnetOptional(true),DisplayName("EventEnable*"),Description("BACnet Type = BACnet_EventTransitionBits"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get
            {
                return (GetBACnetEventEnable());
            }
            set
            {
                SetBACnetEventEnable(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; AckedTransitions
        /// </summary>
        [BACnetLabel("AckedTransitions"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions),
        PropertyOrder(27),
        Category("BACnet"),BACnetOptional(true),DisplayName("AckedTransitions*"),Description("BACnet Type = BACnet_EventTransitionBits"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get
            {
                return (GetBACnetAckedTransitions());
            }
            set
            {
                SetBACnetAckedTransitions(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; NotifyType
        /// </summary>
        [BACnetLabel("NotifyType"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType),
        PropertyOrder(28),
        Category("BACnet"),BACnetOptional(true),DisplayName("NotifyType*"),Description("BACnet Type = BACnet_NotifyType"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get
            {
                return (GetBACnetNotifyType());
            }
            set
            {
                SetBACnetNotifyType(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; EventTimeStamps
        /// </summary>
        [BACnetLabel("EventTimeStamps"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps),
        PropertyOrder(29),
        Category("BACnet"),BACnetOptional(true),DisplayName("EventTimeStamps*"),Description("BACnet Type = BACnet_BinaryOutputEventTimeStamps"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryOutputEventTimeStamps EventTimeStamps
        {
            get
            {
                return (GetBACnetEventTimeStamps());
            }
            set
            {
                SetBACnetEventTimeStamps(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; EventMessageTexts
        /// </summary>
        [BACnetLabel("EventMessageTexts"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts),
        PropertyOrder(30),
        Category("BACnet"),BACnetOptional(true),DisplayName("EventMessageTexts*"),Description("BACnet Type = BACnet_BinaryOutputEventMessageTexts"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryOutputEventMessageTexts EventMessageTexts
        {
            get
            {
                return (GetBACnetEventMessageTexts());
            }
            set
            {
                SetBACnetEventMessageTexts(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; EventMessageTextsConfig
        /// </summary>
        [BACnetLabel("EventMessageTextsConfig"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig),
        PropertyOrder(31),
        Category("BACnet"),BACnetOptional(true),DisplayName("EventMessageTextsConfig*"),Description("BACnet Type = BACnet_BinaryOutputEventMessageTextsConfig"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryOutputEventMessageTextsConfig EventMessageTextsConfig
        {
            get
            {
                return (GetBACnetEventMessageTextsConfig());
            }
            set
            {
                SetBACnetEventMessageTextsConfig(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; EventDetectionEnable
        /// </summary>
        [BACnetLabel("EventDetectionEnable"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable),
        PropertyOrder(32),
        Category("BACnet"),BACnetOptional(true),DisplayName("EventDetectionEnable*"),Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get
            {
                return (GetBACnetEventDetectionEnable());
            }
            set
            {
                SetBACnetEventDetectionEnable(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; EventAlgorithmInhibitRef
        /// </summary>
        [BACnetLabel("EventAlgorithmInhibitRef"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef),
        PropertyOrder(33),
        Category("BACnet"),BACnetOptional(true),DisplayName("EventAlgorithmInhibitRef*"),Description("BACnet Type = BACnet_ObjectPropertyReference"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get
            {
                return (GetBACnetEventAlgorithmInhibitRef());
            }
            set
            {
                SetBACnetEventAlgorithmInhibitRef(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; EventAlgorithmInhibit
        /// </summary>
        [BACnetLabel("EventAlgorithmInhibit"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit),
        PropertyOrder(34),
        Category("BACnet"),BACnetOptional(true),DisplayName("EventAlgorithmInhibit*"),Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get
            {
                return (GetBACnetEventAlgorithmInhibit());
            }
            set
            {
                SetBACnetEventAlgorithmInhibit(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; TimeDelayNormal
        /// </summary>
        [BACnetLabel("TimeDelayNormal"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal),
        PropertyOrder(35),
        Category("BACnet"),BACnetOptional(true),DisplayName("TimeDelayNormal*"),Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get
            {
                return (GetBACnetTimeDelayNormal());
            }
            set
            {
                SetBACnetTimeDelayNormal(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ReliabilityEvaluationInhibit
        /// </summary>
        [BACnetLabel("ReliabilityEvaluationInhibit"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit),
        PropertyOrder(36),
        Category("BACnet"),BACnetOptional(true),DisplayName("ReliabilityEvaluationInhibit*"),Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get
            {
                return (GetBACnetReliabilityEvaluationInhibit());
            }
            set
            {
                SetBACnetReliabilityEvaluationInhibit(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; InterfaceValue
        /// </summary>
        [BACnetLabel("InterfaceValue"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.InterfaceValue),
        PropertyOrder(37),
        Category("BACnet"),BACnetOptional(true),DisplayName("InterfaceValue*"),Description("BACnet Type = BACnet_OptionalBinaryPv"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_OptionalBinaryPv InterfaceValue
        {
            // Reads through GetBACnetInterfaceValue and is typed BACnet_OptionalBinaryPv, unlike
            // PresentValue.
            get
            {
                return (GetBACnetInterfaceValue());
            }
            set
            {
                SetBACnetInterfaceValue(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; CurrentCommandPriority
        /// </summary>
        [BACnetLabel("CurrentCommandPriority"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority),
        PropertyOrder(38),
        Category("BACnet"),Description("BACnet Type = BACnet_OptionalUnsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_OptionalUnsigned CurrentCommandPriority
        {
            // Reads through GetBACnetCurrentCommandPriority. There is no BACnetOptional attribute
            // or asterisk, because the registration flag is false even though the value type is
            // named Optional.
            get
            {
                return (GetBACnetCurrentCommandPriority());
            }
            // The typed value is passed to SetBACnetCurrentCommandPriority as object.
            set
            {
                SetBACnetCurrentCommandPriority(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ValueSource
        /// </summary>
        [BACnetLabel("ValueSource"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ValueSource),
        PropertyOrder(39),
        Category("BACnet"),BACnetOptional(true),DisplayName("ValueSource*"),Description("BACnet Type = BACnet_ValueSource"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_ValueSource ValueSource
        {
            get
            {
                return (GetBACnetValueSource());
            }
            set
            {
                SetBACnetValueSource(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ValueSourceArray
        /// </summary>
        [BACnetLabel("ValueSourceArray"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray),
        PropertyOrder(40),
        Category("BACnet"),BACnetOptional(true),DisplayName("ValueSourceArray*"),Description("BACnet Type = BACnet_BinaryOutputValueSourceArray"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryOutputValueSourceArray ValueSourceArray
        {
            get
            {
                return (GetBACnetValueSourceArray());
            }
            set
            {
                SetBACnetValueSourceArray(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; LastCommandTime
        /// </summary>
        [BACnetLabel("LastCommandTime"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LastCommandTime),
        PropertyOrder(41),
        Category("BACnet"),BACnetOptional(true),DisplayName("LastCommandTime*"),Description("BACnet Type = BACnet_TimeStamp"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp LastCommandTime
        {
            // Reads through GetBACnetLastCommandTime, typed BACnet_TimeStamp rather than
            // BACnet_DateTime.
            get
            {
                return (GetBACnetLastCommandTime());
            }
            set
            {
                SetBACnetLastCommandTime(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; CommandTimeArray
        /// </summary>
        [BACnetLabel("CommandTimeArray"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray),
        PropertyOrder(42),
        Category("BACnet"),BACnetOptional(true),DisplayName("CommandTimeArray*"),Description("BACnet Type = BACnet_BinaryOutputCommandTimeArray"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryOutputCommandTimeArray CommandTimeArray
        {
            get
            {
                return (GetBACnetCommandTimeArray());
            }
            set
            {
                SetBACnetCommandTimeArray(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; Tags
        /// </summary>
        [BACnetLabel("Tags"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Tags),
        PropertyOrder(43),
        Category("BACnet"),BACnetOptional(true),DisplayName("Tags*"),Description("BACnet Type = BACnet_BinaryOutputTags"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryOutputTags Tags
        {
            get
            {
                return (GetBACnetTags());
            }
            set
            {
                SetBACnetTags(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ProfileLocation
        /// </summary>
        [BACnetLabel("ProfileLocation"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation),
        PropertyOrder(44),
        Category("BACnet"),BACnetOptional(true),DisplayName("ProfileLocation*"),Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation
        {
            get
            {
                return (GetBACnetProfileLocation());
            }
            set
            {
                SetBACnetProfileLocation(value);
            }
        }
        
        /// <summary>
        /// Getter of Index field ; ProfileName
        /// </summary>
        [BACnetLabel("ProfileName"),
        BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName),
        PropertyOrder(45),
        Category("BACnet"),BACnetOptional(true),DisplayName("ProfileName*"),Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            // Reads through GetBACnetProfileName. PropertyOrder 45 is the last value and matches
            // the final AddField call.
            get
            {
                return (GetBACnetProfileName());
            }
            // Typed BACnet_CharacterString and forwarded to SetBACnetProfileName, the last setter.
            set
            {
                SetBACnetProfileName(value);
            }
        }
        #endregion // PropertyGridAccesors
    }
    // end public class BACnet_BinaryOutput : AbstractObject
}// end namespace
