/*
 * Models the TIME-VALUE object as a set of property slots. The nested TypeASN1 registers each
 * property once, giving its name, a numeric identifier, the descriptor of its value type and a
 * flag, and every instance is built against that shared descriptor. Reads and writes go through
 * paired Get/Set methods that pass a BACnet_PropertyIdentifier choice to the inherited
 * GetIndexValue and SetIndexValue, and each getter casts the stored object back to the property's
 * declared type. Public properties wrap those same pairs and carry System.ComponentModel
 * attributes plus BACnet label, tag and optional attributes, so designer tooling and tag-based
 * code reach the same slots.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_Time_Value : AbstractObject
    {
        /// <summary>
        /// The one shared descriptor for this object type, named "TIME-VALUE". As a static readonly
        /// field it is built on first use of the class. Building it runs the TypeASN1 constructor
        /// below, which reads the AsnType of every value type it registers, so those classes are
        /// initialised first.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-VALUE");

        /// <summary>
        /// Adds this object's property list on top of what AbstractObject.TypeASN1 holds. The class
        /// name comes in as a parameter rather than being fixed, and AsnType above passes
        /// "TIME-VALUE".
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Each AddField call gives a label, a numeric identifier, a value-type descriptor and
            /// a flag. The flag is false only for PresentValue and StatusFlags. These are the same
            /// two properties below that lack BACnetOptional(true) and the asterisk in their
            /// DisplayName, so when adding or changing a property, keep this flag and those
            /// attributes in step.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The identifiers are not in numeric order (28, 85, 111, 36 and so on). The list
                // follows its own sequence, and the PropertyOrder values 4 to 28 on the properties
                // below run in this same sequence. For every entry, the number here equals the
                // BACnetTag number on the matching property.
                AddField("Description", 28u, (ObjectASN1.TypeASN1)BACnet_CharacterString.AsnType, true);
                // PresentValue uses the same BACnet_Time descriptor as RelinquishDefault further
                // down, so both slots hold the same kind of value. The getters for both cast to
                // BACnet_Time.
                AddField("PresentValue", 85u, (ObjectASN1.TypeASN1)BACnet_Time.AsnType, false);
                // StatusFlags uses the type BACnetStatusFlags, which has no underscore after the
                // BACnet prefix. EventState and Reliability below follow the same naming, so the
                // getter casts must use these exact type names.
                AddField("StatusFlags", 111u, (ObjectASN1.TypeASN1)BACnetStatusFlags.AsnType, false);
                AddField("EventState", 36u, (ObjectASN1.TypeASN1)BACnetEventState.AsnType, true);
                AddField("Reliability", 103u, (ObjectASN1.TypeASN1)BACnetReliability.AsnType, true);
                AddField("OutOfService", 81u, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                AddField("PriorityArray", 87u, (ObjectASN1.TypeASN1)BACnet_PriorityArray.AsnType, true);
                AddField("RelinquishDefault", 104u, (ObjectASN1.TypeASN1)BACnet_Time.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357u, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                AddField("EventDetectionEnable", 353u, (ObjectASN1.TypeASN1)BACnet_Boolean.AsnType, true);
                AddField("NotificationClass", 17u, (ObjectASN1.TypeASN1)BACnet_Unsigned.AsnType, true);
                AddField("EventEnable", 35u, (ObjectASN1.TypeASN1)BACnet_EventTransitionBits.AsnType, true);
                // AckedTransitions is registered under identifier 0, which matches its
                // BACnetTag(0) below. It shares the BACnet_EventTransitionBits value type with
                // EventEnable.
                AddField("AckedTransitions", 0u, (ObjectASN1.TypeASN1)BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", 72u, (ObjectASN1.TypeASN1)BACnet_NotifyType.AsnType, true);
                // EventTimeStamps, EventMessageTexts, EventMessageTextsConfig, ValueSourceArray,
                // CommandTimeArray and Tags use value types whose names start with
                // BACnet_Time_Value. The other entries use shared types.
                AddField("EventTimeStamps", 130u, (ObjectASN1.TypeASN1)BACnet_Time_ValueEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts", 351u, (ObjectASN1.TypeASN1)BACnet_Time_ValueEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", 352u, (ObjectASN1.TypeASN1)BACnet_Time_ValueEventMessageTextsConfig.AsnType, true);
                // CurrentCommandPriority uses BACnet_OptionalUnsigned, whereas NotificationClass
                // above uses BACnet_Unsigned. Its getter casts to the optional type accordingly.
                AddField("CurrentCommandPriority", 431u, (ObjectASN1.TypeASN1)BACnet_OptionalUnsigned.AsnType, true);
                AddField("ValueSource", 433u, (ObjectASN1.TypeASN1)BACnet_ValueSource.AsnType, true);
                AddField("ValueSourceArray", 434u, (ObjectASN1.TypeASN1)BACnet_Time_ValueValueSourceArray.AsnType, true);
                // LastCommandTime (432) is listed before CommandTimeArray (430), even though its
                // identifier is higher. Their PropertyOrder values, 24 and 25, follow this
                // listing, not the numbers.
                AddField("LastCommandTime", 432u, (ObjectASN1.TypeASN1)BACnet_TimeStamp.AsnType, true);
                AddField("CommandTimeArray", 430u, (ObjectASN1.TypeASN1)BACnet_Time_ValueCommandTimeArray.AsnType, true);
                AddField("Tags", 486u, (ObjectASN1.TypeASN1)BACnet_Time_ValueTags.AsnType, true);
                AddField("ProfileLocation", 485u, (ObjectASN1.TypeASN1)BACnet_CharacterString.AsnType, true);
                AddField("ProfileName", 168u, (ObjectASN1.TypeASN1)BACnet_CharacterString.AsnType, true);
            }
        }

        /// <summary>
        /// Protected, so only this class and its subclasses can create an instance. The descriptor
        /// goes to AbstractObject unchanged, and the constructor assigns no property values itself.
        /// </summary>
        protected BACnet_Time_Value(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Reads the slot keyed by the Description choice and casts it to BACnet_CharacterString.
        /// An explicit cast from object throws InvalidCastException if the slot holds another type.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// Accepts any object and does no type check before handing it to SetIndexValue. Keep
        /// writes to BACnet_CharacterString values, or the paired getter's cast will throw on the
        /// next read.
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// Returns the present value as BACnet_Time using the same index-and-cast pattern as the
        /// other getters. RelinquishDefault's getter returns the same type from a separate slot.
        /// </summary>
        public BACnet_Time GetBACnetPresentValue()
        {
            return (BACnet_Time)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        /// <summary>
        /// Writes the PresentValue slot. This is one of the two properties registered with a false
        /// flag, so its slot is not marked optional like the others.
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// The cast target BACnetStatusFlags must match the type registered for StatusFlags in
        /// AddField.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        /// <summary>
        /// Like every setter here, this takes object, so callers holding an untyped value can write
        /// it without casting first.
        /// </summary>
        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// Reliability is keyed by its own identifier choice. It is separate from
        /// ReliabilityEvaluationInhibit, which has its own slot and returns BACnet_Boolean.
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
        /// OutOfService, ReliabilityEvaluationInhibit and EventDetectionEnable all return
        /// BACnet_Boolean, each read from its own identifier's slot.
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
        /// Returns the whole priority array as a single BACnet_PriorityArray object. Any
        /// per-priority handling belongs to that type, not to this getter.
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
        /// RelinquishDefault is read from its own slot. Nothing in this class copies it into
        /// PresentValue or derives one from the other.
        /// </summary>
        public BACnet_Time GetBACnetRelinquishDefault()
        {
            return (BACnet_Time)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// NotificationClass is returned as BACnet_Unsigned. This differs from
        /// CurrentCommandPriority's optional unsigned type, so the two are not interchangeable in
        /// casts.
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
        /// EventEnable and AckedTransitions return the same type, BACnet_EventTransitionBits. They
        /// are read from different identifier choices, so writing one never changes the other.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// AckedTransitions is keyed by its enum choice here, while AddField and BACnetTag use the
        /// number 0 for it.
        /// </summary>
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
        /// The event time stamps come back as the object-specific type
        /// BACnet_Time_ValueEventTimeStamps. The cast must use that type, not a shared time-stamp
        /// type.
        /// </summary>
        public BACnet_Time_ValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_Time_ValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        public BACnet_Time_ValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_Time_ValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        public BACnet_Time_ValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_Time_ValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// CurrentCommandPriority is cast to BACnet_OptionalUnsigned, matching its AddField
        /// registration.
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority()
        {
            return (BACnet_OptionalUnsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority);
        }

        public void SetBACnetCurrentCommandPriority(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
        }

        public BACnet_ValueSource GetBACnetValueSource()
        {
            return (BACnet_ValueSource)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
        }

        public void SetBACnetValueSource(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }

        public BACnet_Time_ValueValueSourceArray GetBACnetValueSourceArray()
        {
            return (BACnet_Time_ValueValueSourceArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray);
        }

        public void SetBACnetValueSourceArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
        }

        /// <summary>
        /// LastCommandTime is a single BACnet_TimeStamp. CommandTimeArray below holds its own
        /// object-specific array type in a separate slot.
        /// </summary>
        public BACnet_TimeStamp GetBACnetLastCommandTime()
        {
            return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime);
        }

        public void SetBACnetLastCommandTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
        }

        public BACnet_Time_ValueCommandTimeArray GetBACnetCommandTimeArray()
        {
            return (BACnet_Time_ValueCommandTimeArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray);
        }

        public void SetBACnetCommandTimeArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
        }

        /// <summary>
        /// Tags returns the object-specific BACnet_Time_ValueTags type. ProfileLocation and
        /// ProfileName below return BACnet_CharacterString, the same type as Description.
        /// </summary>
        public BACnet_Time_ValueTags GetBACnetTags()
        {
            return (BACnet_Time_ValueTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }

        public void SetBACnetTags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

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
        /// This is the last setter pair. ProfileName is the final entry in both the AddField list
        /// and the PropertyOrder sequence.
        /// </summary>
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// Wraps GetBACnetDescription and SetBACnetDescription, so code and designer tooling read
        /// and write the same slot. BACnetOptional(true) and the trailing asterisk in DisplayName
        /// mark the property optional, matching its true flag in AddField. RefreshProperties.All
        /// asks a property grid to re-query every property after an edit.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Description"), BACnetTag((uint)28)]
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
            // Forwards value, including null, straight to SetBACnetDescription, with no check at
            // this layer.
            set
            {
                SetBACnetDescription(value);
            }
        }

        /// <summary>
        /// No BACnetOptional attribute and no asterisk, matching PresentValue's false flag in
        /// AddField. PropertyOrder 5 places it right after Description.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PresentValue"), BACnetTag((uint)85)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time PresentValue
        {
            get
            {
                return GetBACnetPresentValue();
            }
            // The typed setter still passes its value on as object, through the same setter that
            // untyped callers use.
            set
            {
                SetBACnetPresentValue(value);
            }
        }

        /// <summary>
        /// StatusFlags is the other property without an optional mark, which agrees with its false
        /// AddField flag. The Description attribute's text only names the BACnet type.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StatusFlags"), BACnetTag((uint)111)]
        [PropertyOrder(6)]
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

        /// <summary>
        /// Optional, with tag 36, the same number registered for EventState in AddField.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventState"), BACnetTag((uint)36)]
        [BACnetOptional(true)]
        [DisplayName("EventState*")]
        [PropertyOrder(7)]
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

        /// <summary>
        /// Optional, with tag 103. PropertyOrder 8 follows EventState, just as Reliability follows
        /// EventState in the AddField list.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Reliability"), BACnetTag((uint)103)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(8)]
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
        [BACnetLabel("OutOfService"), BACnetTag((uint)81)]
        [BACnetOptional(true)]
        [DisplayName("OutOfService*")]
        [PropertyOrder(9)]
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
        /// Exposes the priority array as one object, so a designer edit replaces or edits the whole
        /// BACnet_PriorityArray, never a single priority.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PriorityArray"), BACnetTag((uint)87)]
        [BACnetOptional(true)]
        [DisplayName("PriorityArray*")]
        [PropertyOrder(10)]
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

        /// <summary>
        /// Same BACnet_Time type as PresentValue but a separate slot and tag, 104, and marked
        /// optional where PresentValue is not.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("RelinquishDefault"), BACnetTag((uint)104)]
        [BACnetOptional(true)]
        [DisplayName("RelinquishDefault*")]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time RelinquishDefault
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

        /// <summary>
        /// Tag 357 matches the AddField identifier. The three Boolean properties at orders 9, 12
        /// and 13 each map to their own slot.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit"), BACnetTag((uint)357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(12)]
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
        [BACnetLabel("EventDetectionEnable"), BACnetTag((uint)353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(13)]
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
        /// Tag 17 and order 14. NotificationClass is typed BACnet_Unsigned, not the optional
        /// unsigned type used by CurrentCommandPriority.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NotificationClass"), BACnetTag((uint)17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(14)]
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
        [BACnetLabel("EventEnable"), BACnetTag((uint)35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(15)]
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
        /// BACnetTag is 0 here, the same value passed to AddField for AckedTransitions.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("AckedTransitions"), BACnetTag((uint)0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(16)]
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
        [BACnetLabel("NotifyType"), BACnetTag((uint)72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(17)]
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

        /// <summary>
        /// Tag 130 and an object-specific timestamps type, shown under the "BACnet" category like
        /// every other property.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventTimeStamps"), BACnetTag((uint)130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = BACnet_Time_ValueEventTimeStamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time_ValueEventTimeStamps EventTimeStamps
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
        [BACnetLabel("EventMessageTexts"), BACnetTag((uint)351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_Time_ValueEventMessageTexts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time_ValueEventMessageTexts EventMessageTexts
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
        [BACnetLabel("EventMessageTextsConfig"), BACnetTag((uint)352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = BACnet_Time_ValueEventMessageTextsConfig")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time_ValueEventMessageTextsConfig EventMessageTextsConfig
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

        /// <summary>
        /// Tag 431 and typed BACnet_OptionalUnsigned. PropertyOrder 21 continues the sequence that
        /// mirrors the AddField listing.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("CurrentCommandPriority"), BACnetTag((uint)431)]
        [BACnetOptional(true)]
        [DisplayName("CurrentCommandPriority*")]
        [PropertyOrder(21)]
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
        [BACnetLabel("ValueSource"), BACnetTag((uint)433)]
        [BACnetOptional(true)]
        [DisplayName("ValueSource*")]
        [PropertyOrder(22)]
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

        /// <summary>
        /// Tag 434 and order 23, directly after ValueSource at 433, which matches their adjacent
        /// AddField entries.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ValueSourceArray"), BACnetTag((uint)434)]
        [BACnetOptional(true)]
        [DisplayName("ValueSourceArray*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_Time_ValueValueSourceArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time_ValueValueSourceArray ValueSourceArray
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
        /// Order 24 comes before CommandTimeArray's 25, even though tag 432 is higher than 430,
        /// because the order copies the AddField listing.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("LastCommandTime"), BACnetTag((uint)432)]
        [BACnetOptional(true)]
        [DisplayName("LastCommandTime*")]
        [PropertyOrder(24)]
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
        [BACnetLabel("CommandTimeArray"), BACnetTag((uint)430)]
        [BACnetOptional(true)]
        [DisplayName("CommandTimeArray*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = BACnet_Time_ValueCommandTimeArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time_ValueCommandTimeArray CommandTimeArray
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

        /// <summary>
        /// Tag 486 and order 26. ProfileLocation (485) comes after it, again following the listing,
        /// not the tag numbers.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Tags"), BACnetTag((uint)486)]
        [BACnetOptional(true)]
        [DisplayName("Tags*")]
        [PropertyOrder(26)]
        [Description("BACnet Type = BACnet_Time_ValueTags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time_ValueTags Tags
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
        [BACnetLabel("ProfileLocation"), BACnetTag((uint)485)]
        [BACnetOptional(true)]
        [DisplayName("ProfileLocation*")]
        [PropertyOrder(27)]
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
        /// Last property, with PropertyOrder 28. When adding a property, append its AddField entry
        /// and give it the next order so both sequences stay aligned.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileName"), BACnetTag((uint)168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(28)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get
            {
                return GetBACnetProfileName();
            }
            // Forwards to SetBACnetProfileName unchanged, as every property setter in this class
            // does.
            set
            {
                SetBACnetProfileName(value);
            }
        }
    }
}
