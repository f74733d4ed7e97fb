/*
 * Exposes each BACnet property of the binary lighting output as a typed C# property, with
 * System.ComponentModel attributes for property-grid display and BACnet attributes for the tag and
 * optionality. Every getter and setter forwards to the matching GetBACnetX or SetBACnetX method,
 * which reads or writes the base class's index store keyed by a BACnet_PropertyIdentifier choice,
 * so these properties hold no state of their own. Optional properties carry BACnetOptional(true)
 * and a display name ending in '*'. Their tag numbers and optional flags agree with the AddField
 * calls in the ASN.1 type definition, and PropertyOrder runs from 4 to 37 in declaration order.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    // Autogenerierte Datei!!!

    /// <summary>
    /// Binary Lighting Output
    /// </summary>
    public partial class BACnet_BinaryLightingOutput : AbstractObject
    {

        /// <summary>
        /// Präsenz-Wert
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag(85)]
        [PropertyOrder(4)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingPv) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingPv PresentValue
        {
            // GetBACnetPresentValue fetches whatever is stored under the PresentValue identifier
            // and casts it to BACnet_BinaryLightingPv, so a null passes through as null while a
            // stored object of another class throws InvalidCastException here.
            get
            {
                return GetBACnetPresentValue();
            }

            set
            {
                // SetBACnetPresentValue takes Object and forwards it unchanged, so this property's
                // type is the only check on what gets stored. RefreshProperties.All makes a
                // property grid re-query every property afterwards, which runs all these getters
                // again.
                SetBACnetPresentValue(value);
            }
        }

        /// <summary>
        /// Beschreibung
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description" + "*")]
        [PropertyOrder(5)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // Description is optional, marked both by BACnetOptional(true) and by the '*' appended
            // to its display name; its value type BACnet_CharacterString is shared with
            // ProfileLocation and ProfileName.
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
        /// StatusFlags
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        [Description("BACnet Type = " + nameof(BACnetStatusFlags) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            // StatusFlags is mandatory: it has no BACnetOptional attribute, so its display name
            // stays the plain property name without '*', and the ASN.1 type definition passes
            // false for tag 111.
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
        /// Verlässlichkeit
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [DisplayName("Reliability" + "*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = " + nameof(BACnetReliability) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            // Reads the Reliability identifier and casts to BACnetReliability; a setter call
            // stores any object as given, and only the next read through this getter will fail if
            // its class is different.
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
        /// Außerh Betrieb
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [PropertyOrder(8)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            // OutOfService is mandatory with tag 81; the getter's cast to BACnet_Boolean is shared
            // with BlinkWarnEnable, EgressActive, EventDetectionEnable and
            // ReliabilityEvaluationInhibit.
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
        /// BlinkWarnEnable
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("BlinkWarnEnable")]
        [BACnetTag(373)]
        [PropertyOrder(9)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean BlinkWarnEnable
        {
            // Tag 373 is larger than a byte; the attribute takes it as written, and the ASN.1 type
            // definition passes the same number as (uint)373.
            get
            {
                return GetBACnetBlinkWarnEnable();
            }

            set
            {
                SetBACnetBlinkWarnEnable(value);
            }
        }

        /// <summary>
        /// EgressTime
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EgressTime")]
        [BACnetTag(377)]
        [PropertyOrder(10)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned EgressTime
        {
            // EgressTime is mandatory and typed BACnet_Unsigned, the same class used by
            // StrikeCount and NotificationClass, which are optional.
            get
            {
                return GetBACnetEgressTime();
            }

            set
            {
                SetBACnetEgressTime(value);
            }
        }

        /// <summary>
        /// EgressActive
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EgressActive")]
        [BACnetTag(386)]
        [PropertyOrder(11)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EgressActive
        {
            // EgressActive is mandatory with tag 386; it is the last of the mandatory boolean
            // properties in PropertyOrder.
            get
            {
                return GetBACnetEgressActive();
            }

            set
            {
                SetBACnetEgressActive(value);
            }
        }

        /// <summary>
        /// FeedbackValue
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("FeedbackValue")]
        [BACnetTag(40)]
        [BACnetOptional(true)]
        [DisplayName("FeedbackValue" + "*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingPv) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingPv FeedbackValue
        {
            // FeedbackValue is read with the same BACnet_BinaryLightingPv cast as PresentValue and
            // RelinquishDefault, but unlike those two it is optional.
            get
            {
                return GetBACnetFeedbackValue();
            }

            set
            {
                SetBACnetFeedbackValue(value);
            }
        }

        /// <summary>
        /// PriorityArray
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PriorityArray")]
        [BACnetTag(87)]
        [PropertyOrder(13)]
        [Description("BACnet Type = " + nameof(BACnet_PriorityArray) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            // PriorityArray is mandatory and stored as a single BACnet_PriorityArray object under
            // its identifier; the getter returns that object, not a copy made here.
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
        /// RelinquishDefault
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("RelinquishDefault")]
        [BACnetTag(104)]
        [PropertyOrder(14)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingPv) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingPv RelinquishDefault
        {
            // RelinquishDefault is mandatory with tag 104 and shares its value class with
            // PresentValue.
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
        /// Power
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Power")]
        [BACnetTag(384)]
        [BACnetOptional(true)]
        [DisplayName("Power" + "*")]
        [PropertyOrder(15)]
        [Description("BACnet Type = " + nameof(BACnet_Real) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real Power
        {
            // The Description attribute is built at compile time from nameof, so here it reads
            // "BACnet Type = BACnet_Real" and follows a rename of that class automatically.
            get
            {
                return GetBACnetPower();
            }

            set
            {
                SetBACnetPower(value);
            }
        }

        /// <summary>
        /// Polarity
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Polarity")]
        [BACnetTag(84)]
        [BACnetOptional(true)]
        [DisplayName("Polarity" + "*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = " + nameof(BACnet_Polarity) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Polarity Polarity
        {
            // Polarity is optional with tag 84 and is cast to BACnet_Polarity on every read.
            get
            {
                return GetBACnetPolarity();
            }

            set
            {
                SetBACnetPolarity(value);
            }
        }

        /// <summary>
        /// ElapsedActiveTime
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ElapsedActiveTime")]
        [BACnetTag(33)]
        [BACnetOptional(true)]
        [DisplayName("ElapsedActiveTime" + "*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned32) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 ElapsedActiveTime
        {
            // ElapsedActiveTime is cast to BACnet_Unsigned32, a different class from the
            // BACnet_Unsigned used by EgressTime and StrikeCount, so a value stored as one is not
            // readable through the other's getter.
            get
            {
                return GetBACnetElapsedActiveTime();
            }

            set
            {
                SetBACnetElapsedActiveTime(value);
            }
        }

        /// <summary>
        /// TimeOfActiveTimeReset
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("TimeOfActiveTimeReset")]
        [BACnetTag(114)]
        [BACnetOptional(true)]
        [DisplayName("TimeOfActiveTimeReset" + "*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = " + nameof(BACnet_DateTime) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime TimeOfActiveTimeReset
        {
            // TimeOfActiveTimeReset and TimeOfStrikeCountReset both read as BACnet_DateTime, while
            // LastCommandTime uses BACnet_TimeStamp.
            get
            {
                return GetBACnetTimeOfActiveTimeReset();
            }

            set
            {
                SetBACnetTimeOfActiveTimeReset(value);
            }
        }

        /// <summary>
        /// StrikeCount
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StrikeCount")]
        [BACnetTag(391)]
        [BACnetOptional(true)]
        [DisplayName("StrikeCount" + "*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned StrikeCount
        {
            // StrikeCount is optional with tag 391; its getter goes through GetBACnetStrikeCount
            // and the StrikeCount identifier.
            get
            {
                return GetBACnetStrikeCount();
            }

            set
            {
                SetBACnetStrikeCount(value);
            }
        }

        /// <summary>
        /// TimeOfStrikeCountReset
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("TimeOfStrikeCountReset")]
        [BACnetTag(392)]
        [BACnetOptional(true)]
        [DisplayName("TimeOfStrikeCountReset" + "*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = " + nameof(BACnet_DateTime) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime TimeOfStrikeCountReset
        {
            // Tag 392 follows StrikeCount's 391 both here and in the ASN.1 type definition.
            get
            {
                return GetBACnetTimeOfStrikeCountReset();
            }

            set
            {
                SetBACnetTimeOfStrikeCountReset(value);
            }
        }

        /// <summary>
        /// EventDetectionEnable
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable" + "*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            // EventDetectionEnable opens the run of optional event properties that continues
            // through ReliabilityEvaluationInhibit at PropertyOrder 29.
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
        /// NotificationClass
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass" + "*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            // NotificationClass carries tag 17 and is optional; the value is cast to
            // BACnet_Unsigned on read.
            get
            {
                return GetBACnetNotificationClass();
            }

            set
            {
                SetBACnetNotificationClass(value);
            }
        }

        /// <summary>
        /// EventEnable
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable" + "*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = " + nameof(BACnet_EventTransitionBits) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            // EventEnable and AckedTransitions share the BACnet_EventTransitionBits class, each
            // stored under its own identifier.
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
        /// AckedTransitions
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions" + "*")]
        [PropertyOrder(24)]
        [Description("BACnet Type = " + nameof(BACnet_EventTransitionBits) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // The tag here is 0, and the ASN.1 type definition passes (uint)0 for AckedTransitions
            // as well.
            get
            {
                return GetBACnetAckedTransitions();
            }

            set
            {
                SetBACnetAckedTransitions(value);
            }
        }

        /// <summary>
        /// NotifyType
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType" + "*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = " + nameof(BACnet_NotifyType) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            // NotifyType is optional with tag 72 and reads as BACnet_NotifyType.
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
        /// EventTimeStamps
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps" + "*")]
        [PropertyOrder(26)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingOutputEventTimeStamps) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingOutputEventTimeStamps EventTimeStamps
        {
            // EventTimeStamps uses a class named for this object type rather than a shared one, as
            // do EventMessageTexts, EventMessageTextsConfig, ValueSourceArray, CommandTimeArray
            // and Tags.
            get
            {
                return GetBACnetEventTimeStamps();
            }

            set
            {
                SetBACnetEventTimeStamps(value);
            }
        }

        /// <summary>
        /// EventMessageTexts
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts" + "*")]
        [PropertyOrder(27)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingOutputEventMessageTexts) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingOutputEventMessageTexts EventMessageTexts
        {
            // EventMessageTexts is optional with tag 351 and is cast to
            // BACnet_BinaryLightingOutputEventMessageTexts.
            get
            {
                return GetBACnetEventMessageTexts();
            }

            set
            {
                SetBACnetEventMessageTexts(value);
            }
        }

        /// <summary>
        /// EventMessageTextsConfig
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig" + "*")]
        [PropertyOrder(28)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingOutputEventMessageTextsConfig) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingOutputEventMessageTextsConfig EventMessageTextsConfig
        {
            // EventMessageTextsConfig uses tag 352, one above EventMessageTexts.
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
        /// ReliabilityEvaluationInhibit
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit" + "*")]
        [PropertyOrder(29)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            // ReliabilityEvaluationInhibit is optional and reads as BACnet_Boolean under tag 357.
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
        /// CurrentCommandPriority
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("CurrentCommandPriority")]
        [BACnetTag(431)]
        [PropertyOrder(30)]
        [Description("BACnet Type = " + nameof(BACnet_OptionalUnsigned) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OptionalUnsigned CurrentCommandPriority
        {
            // CurrentCommandPriority is mandatory, without BACnetOptional or '*', even though its
            // value class is BACnet_OptionalUnsigned; the optional flag follows the attribute, not
            // the class name.
            get
            {
                return GetBACnetCurrentCommandPriority();
            }

            set
            {
                SetBACnetCurrentCommandPriority(value);
            }
        }

        /// <summary>
        /// ValueSource
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ValueSource")]
        [BACnetTag(433)]
        [BACnetOptional(true)]
        [DisplayName("ValueSource" + "*")]
        [PropertyOrder(31)]
        [Description("BACnet Type = " + nameof(BACnet_ValueSource) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ValueSource ValueSource
        {
            // ValueSource is optional with tag 433 and is cast to BACnet_ValueSource.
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
        /// ValueSourceArray
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ValueSourceArray")]
        [BACnetTag(434)]
        [BACnetOptional(true)]
        [DisplayName("ValueSourceArray" + "*")]
        [PropertyOrder(32)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingOutputValueSourceArray) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingOutputValueSourceArray ValueSourceArray
        {
            // ValueSourceArray has tag 434 but sits before LastCommandTime (432) in PropertyOrder,
            // so the order follows declaration, not tag numbers.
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
        /// LastCommandTime
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("LastCommandTime")]
        [BACnetTag(432)]
        [BACnetOptional(true)]
        [DisplayName("LastCommandTime" + "*")]
        [PropertyOrder(33)]
        [Description("BACnet Type = " + nameof(BACnet_TimeStamp) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp LastCommandTime
        {
            // LastCommandTime reads as BACnet_TimeStamp, unlike the BACnet_DateTime reset times.
            get
            {
                return GetBACnetLastCommandTime();
            }

            set
            {
                SetBACnetLastCommandTime(value);
            }
        }

        /// <summary>
        /// CommandTimeArray
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("CommandTimeArray")]
        [BACnetTag(430)]
        [BACnetOptional(true)]
        [DisplayName("CommandTimeArray" + "*")]
        [PropertyOrder(34)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingOutputCommandTimeArray) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingOutputCommandTimeArray CommandTimeArray
        {
            // CommandTimeArray is optional with tag 430 and is cast to
            // BACnet_BinaryLightingOutputCommandTimeArray.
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
        /// Tags
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag(486)]
        [BACnetOptional(true)]
        [DisplayName("Tags" + "*")]
        [PropertyOrder(35)]
        [Description("BACnet Type = " + nameof(BACnet_BinaryLightingOutputTags) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_BinaryLightingOutputTags Tags
        {
            // Tags is optional with tag 486, the highest tag in this object.
            get
            {
                return GetBACnetTags();
            }

            set
            {
                SetBACnetTags(value);
            }
        }

        /// <summary>
        /// ProfileLocation
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag(485)]
        [BACnetOptional(true)]
        [DisplayName("ProfileLocation" + "*")]
        [PropertyOrder(36)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation
        {
            // ProfileLocation shares BACnet_CharacterString with Description and ProfileName and
            // is optional with tag 485.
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
        /// ProfileName
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName" + "*")]
        [PropertyOrder(37)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString) + "")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            // ProfileName is the last property, at PropertyOrder 37; it is optional with tag 168.
            get
            {
                return GetBACnetProfileName();
            }

            set
            {
                // As with every setter here, the value reaches SetIndexValue as Object under the
                // ProfileName identifier without conversion.
                SetBACnetProfileName(value);
            }
        }
    }
}
