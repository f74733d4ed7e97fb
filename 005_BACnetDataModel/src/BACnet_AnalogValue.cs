using BACnetLogger;
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// This class represents data model for BACnet_AnalogValue
    /// </summary>
    public class BACnet_AnalogValue : AbstractObject
    {
        #region ASN
        /// <summary>
        /// This class represents ASN1 type of the object and is used to get type ASN1 to parse and validate ASN1 of the object
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            #region Constructors

            /// <summary>
            /// Each AddField call takes the property label, its context tag, the ASN.1 type of its
            /// value, and whether the property is optional. The label, tag and optional flag must
            /// match the BACnetLabel, BACnetTag and BACnetOptional attributes on the property of
            /// the same name below, because the two descriptions are kept separately.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Present-value, status-flags, event-state, out-of-service and units are the only
                // fields added with optional set to false. They are also the only properties below
                // that have no BACnetOptional attribute.
                AddField("present-value", 85u, global::BACnetDataModel.BACnet_Real.AsnType, false);
                AddField("description", 28u, global::BACnetDataModel.BACnet_CharacterString.AsnType, true);
                AddField("status-flags", 111u, global::BACnetDataModel.BACnetStatusFlags.AsnType, false);
                AddField("event-state", 36u, global::BACnetDataModel.BACnetEventState.AsnType, false);
                AddField("reliability", 103u, global::BACnetDataModel.BACnetReliability.AsnType, true);
                AddField("out-of-service", 81u, global::BACnetDataModel.BACnet_Boolean.AsnType, false);
                AddField("units", 117u, global::BACnetDataModel.BACnet_EngineeringUnits.AsnType, false);
                AddField("priority-array", 87u, global::BACnetDataModel.BACnet_PriorityArray.AsnType, true);
                AddField("relinquish-default", 104u, global::BACnetDataModel.BACnet_Real.AsnType, true);
                AddField("cov-increment", 22u, global::BACnetDataModel.BACnet_Real.AsnType, true);
                AddField("time-delay", 113u, global::BACnetDataModel.BACnet_Unsigned.AsnType, true);
                AddField("notification-class", 17u, global::BACnetDataModel.BACnet_Unsigned.AsnType, true);
                AddField("high-limit", 45u, global::BACnetDataModel.BACnet_Real.AsnType, true);
                AddField("low-limit", 59u, global::BACnetDataModel.BACnet_Real.AsnType, true);
                AddField("deadband", 25u, global::BACnetDataModel.BACnet_Real.AsnType, true);
                AddField("limit-enable", 52u, global::BACnetDataModel.BACnet_LimitEnable.AsnType, true);
                AddField("event-enable", 35u, global::BACnetDataModel.BACnet_EventTransitionBits.AsnType, true);
                // Acked-transitions is registered with context tag 0, which matches its
                // BACnetTag(0u) and the "[CONTEXT  0]" in its accessor documentation.
                AddField("acked-transitions", 0u, global::BACnetDataModel.BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72u, global::BACnetDataModel.BACnet_NotifyType.AsnType, true);
                // Event-time-stamps, event-message-texts and event-message-texts-config use array
                // types specific to this object, not a shared generic type. Changing one of them
                // here also requires changing the matching property, getter cast and setter.
                AddField("event-time-stamps", 130u, global::BACnetDataModel.BACnet_AnalogValueEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351u, global::BACnetDataModel.BACnet_AnalogValueEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352u, global::BACnetDataModel.BACnet_AnalogValueEventMessageTextsConfig.AsnType, true);
                AddField("event-detection-enable", 353u, global::BACnetDataModel.BACnet_Boolean.AsnType, true);
                // The fields are not added in ascending tag order. Here 355 is added before 354,
                // so code that walks this list should not assume the tags are sorted.
                AddField("event-algorithm-inhibit-ref", 355u, global::BACnetDataModel.BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", 354u, global::BACnetDataModel.BACnet_Boolean.AsnType, true);
                AddField("time-delay-normal", 356u, global::BACnetDataModel.BACnet_Unsigned.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357u, global::BACnetDataModel.BACnet_Boolean.AsnType, true);
                // Min-pres-value (69) is added before max-pres-value (65), which is another place
                // where the list order does not follow the tag numbers.
                AddField("min-pres-value", 69u, global::BACnetDataModel.BACnet_Real.AsnType, true);
                AddField("max-pres-value", 65u, global::BACnetDataModel.BACnet_Real.AsnType, true);
                AddField("resolution", 106u, global::BACnetDataModel.BACnet_Real.AsnType, true);
                AddField("profile-name", 168u, global::BACnetDataModel.BACnet_CharacterString.AsnType, true);
            }

            #endregion Constructors
        }
        /// <summary>
        /// This is ASN1 type of the object that is used to get type ASN1 to parse and validate ASN1 of the object
        /// </summary>
        public static readonly BACnet_AnalogValue.TypeASN1 AsnType = new BACnet_AnalogValue.TypeASN1("ANALOG-VALUE");
        #endregion ASN

        #region Constructors

        /// <summary>
        /// The constructor is protected, so an instance can only be created through a derived type.
        /// The TypeASN1 parameter lets a derived type pass its own field list, provided that list
        /// is built on this one.
        /// </summary>
        protected BACnet_AnalogValue(BACnet_AnalogValue.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        #endregion Constructors

        #region Properties

        
        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// AckedTransitions
        ///   [CONTEXT  0] BACnetEventTransitionBits
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(0u)]
        [BACnetLabel("acked-transitions")]
        [DisplayName("AckedTransitions*")]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [PropertyOrder(21)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_EventTransitionBits AckedTransitions
        {
            get
            {
                // The property only forwards to the BACnet getter. Any conversion or storage rule
                // comes from GetIndexValue, not from here.
                return GetBACnetAckedTransitions();
            }
            set
            {
                // The property only forwards to the BACnet setter, which accepts any object. The
                // value's type is not checked in this class.
                SetBACnetAckedTransitions(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// CovIncrement
        ///   [CONTEXT 22] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(22u)]
        [BACnetLabel("cov-increment")]
        [DisplayName("CovIncrement*")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(13)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real CovIncrement
        {
            get
            {
                return GetBACnetCovIncrement();
            }
            set
            {
                SetBACnetCovIncrement(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// Deadband
        ///   [CONTEXT 25] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(25u)]
        [BACnetLabel("deadband")]
        [DisplayName("Deadband*")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(18)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real Deadband
        {
            get
            {
                return GetBACnetDeadband();
            }
            set
            {
                SetBACnetDeadband(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// Description
        ///   [CONTEXT 28] CharacterString
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(28u)]
        [BACnetLabel("description")]
        [DisplayName("Description*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(5)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// EventAlgorithmInhibit
        ///   [CONTEXT 354] BOOLEAN
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(354u)]
        [BACnetLabel("event-algorithm-inhibit")]
        [DisplayName("EventAlgorithmInhibit*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(28)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// EventAlgorithmInhibitRef
        ///   [CONTEXT 355] BACnetObjectPropertyReference
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(355u)]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [PropertyOrder(27)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// EventDetectionEnable
        ///   [CONTEXT 353] BOOLEAN
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(353u)]
        [BACnetLabel("event-detection-enable")]
        [DisplayName("EventDetectionEnable*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(26)]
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
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// EventEnable
        ///   [CONTEXT 35] BACnetEventTransitionBits
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(35u)]
        [BACnetLabel("event-enable")]
        [DisplayName("EventEnable*")]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [PropertyOrder(20)]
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
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// EventMessageTexts
        ///   [CONTEXT 351] BACnetARRAY[N] OF CharacterString
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(351u)]
        [BACnetLabel("event-message-texts")]
        [DisplayName("EventMessageTexts*")]
        [Description("BACnet Type = BACnet_ANALOG_VALUE_event_message_texts")]
        [PropertyOrder(24)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_AnalogValueEventMessageTexts EventMessageTexts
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// EventMessageTextsConfig
        ///   [CONTEXT 352] BACnetARRAY[N] OF CharacterString
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(352u)]
        [BACnetLabel("event-message-texts-config")]
        [DisplayName("EventMessageTextsConfig*")]
        [Description("BACnet Type = BACnet_ANALOG_VALUE_event_message_texts_config")]
        [PropertyOrder(25)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_AnalogValueEventMessageTextsConfig EventMessageTextsConfig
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
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// EventState
        ///   [CONTEXT 36] BACnetEventState
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetTag(36u)]
        [BACnetLabel("event-state")]
        [Description("BACnet Type = BACnet_EventState")]
        [PropertyOrder(7)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnetEventState EventState
        {
            get
            {
                return GetBACnetEventState();
            }
            // EventState is stored under the EventState identifier, the same key its getter reads.
            set
            {
                SetBACnetEventState(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// EventTimeStamps
        ///   [CONTEXT 130] BACnetARRAY[N] OF BACnetTimeStamp
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(130u)]
        [BACnetLabel("event-time-stamps")]
        [DisplayName("EventTimeStamps*")]
        [Description("BACnet Type = BACnet_ANALOG_VALUE_event_time_stamps")]
        [PropertyOrder(23)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_AnalogValueEventTimeStamps EventTimeStamps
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// HighLimit
        ///   [CONTEXT 45] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(45u)]
        [BACnetLabel("high-limit")]
        [DisplayName("HighLimit*")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(16)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real HighLimit
        {
            get
            {
                return GetBACnetHighLimit();
            }
            set
            {
                SetBACnetHighLimit(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// LimitEnable
        ///   [CONTEXT 52] BACnetLimitEnable
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(52u)]
        [BACnetLabel("limit-enable")]
        [DisplayName("LimitEnable*")]
        [Description("BACnet Type = BACnet_LimitEnable")]
        [PropertyOrder(19)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_LimitEnable LimitEnable
        {
            get
            {
                return GetBACnetLimitEnable();
            }
            set
            {
                SetBACnetLimitEnable(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// LowLimit
        ///   [CONTEXT 59] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(59u)]
        [BACnetLabel("low-limit")]
        [DisplayName("LowLimit*")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(17)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real LowLimit
        {
            get
            {
                return GetBACnetLowLimit();
            }
            set
            {
                SetBACnetLowLimit(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// MaxPresValue
        ///   [CONTEXT 65] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(65u)]
        [BACnetLabel("max-pres-value")]
        [DisplayName("MaxPresValue*")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(32)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real MaxPresValue
        {
            get
            {
                return GetBACnetMaxPresValue();
            }
            set
            {
                SetBACnetMaxPresValue(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// MinPresValue
        ///   [CONTEXT 69] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(69u)]
        [BACnetLabel("min-pres-value")]
        [DisplayName("MinPresValue*")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(31)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real MinPresValue
        {
            get
            {
                return GetBACnetMinPresValue();
            }
            set
            {
                SetBACnetMinPresValue(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// NotificationClass
        ///   [CONTEXT 17] Unsigned 
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(17u)]
        [BACnetLabel("notification-class")]
        [DisplayName("NotificationClass*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(15)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// NotifyType
        ///   [CONTEXT 72] BACnetNotifyType
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(72u)]
        [BACnetLabel("notify-type")]
        [DisplayName("NotifyType*")]
        [Description("BACnet Type = BACnet_NotifyType")]
        [PropertyOrder(22)]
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
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// OutOfService
        ///   [CONTEXT 81] BOOLEAN 
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetTag(81u)]
        [BACnetLabel("out-of-service")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(9)]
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
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// PresentValue
        ///   [CONTEXT 85] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetTag(85u)]
        [BACnetLabel("present-value")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(4)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real PresentValue
        {
            get
            {
                return GetBACnetPresentValue();
            }
            // The setter stores the value as given. A value that is not a BACnet_Real is not
            // rejected here, but the later cast in GetBACnetPresentValue fails on it.
            set
            {
                SetBACnetPresentValue(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// PriorityArray
        ///   [CONTEXT 87] BACnetPriorityArray
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(87u)]
        [BACnetLabel("priority-array")]
        [DisplayName("PriorityArray*")]
        [Description("BACnet Type = BACnet_PriorityArray")]
        [PropertyOrder(11)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_PriorityArray PriorityArray
        {
            // The priority-array property is optional, so it may be absent even when a present
            // value exists.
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
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// ProfileName
        ///   [CONTEXT 168] CharacterString
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(168u)]
        [BACnetLabel("profile-name")]
        [DisplayName("ProfileName*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(34)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// Reliability
        ///   [CONTEXT 103] BACnetReliability
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(103u)]
        [BACnetLabel("reliability")]
        [DisplayName("Reliability*")]
        [Description("BACnet Type = BACnetReliability")]
        [PropertyOrder(8)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// ReliabilityEvaluationInhibit
        ///   [CONTEXT 357] BOOLEAN
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(357u)]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(30)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// RelinquishDefault
        ///   [CONTEXT 104] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(104u)]
        [BACnetLabel("relinquish-default")]
        [DisplayName("RelinquishDefault*")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(12)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real RelinquishDefault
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
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// Resolution
        ///   [CONTEXT 106] REAL
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(106u)]
        [BACnetLabel("resolution")]
        [DisplayName("Resolution*")]
        [Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(33)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_Real Resolution
        {
            get
            {
                return GetBACnetResolution();
            }
            set
            {
                SetBACnetResolution(value);
            }
        }


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// StatusFlags
        ///   [CONTEXT 111] BACnetStatusFlags
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetTag(111u)]
        [BACnetLabel("status-flags")]
        [Description("BACnet Type = BACnetStatusFlags")]
        [PropertyOrder(6)]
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
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// TimeDelay
        ///   [CONTEXT 113] Unsigned 
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(113u)]
        [BACnetLabel("time-delay")]
        [DisplayName("TimeDelay*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(14)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// TimeDelayNormal
        ///   [CONTEXT 356] Unsigned
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetOptional(true)]
        [BACnetTag(356u)]
        [BACnetLabel("time-delay-normal")]
        [DisplayName("TimeDelayNormal*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(29)]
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


        
        /// <summary>
        /// This is BACnet property accessor
        /// 
        /// @ASN
        /// Units
        ///   [CONTEXT 117] BACnetEngineeringUnits
        ///  
        /// </summary>
        [Category("BACnet")]
        [BACnetTag(117u)]
        [BACnetLabel("units")]
        [Description("BACnet Type = BACnet_EngineeringUnits")]
        [PropertyOrder(10)]
        [RefreshProperties(RefreshProperties.All)]
        
        public BACnet_EngineeringUnits Units
        {
            get
            {
                return GetBACnetUnits();
            }
            set
            {
                SetBACnetUnits(value);
            }
        }


        #endregion Properties

        #region BACnet getters
        
        
        /// <summary>
        /// This is BACnet getter for property AckedTransitions
        /// 
        /// @ASN
        /// AckedTransitions
        ///   [CONTEXT  0] BACnetEventTransitionBits
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // Every getter reads the stored value by its property identifier and casts it to the
            // declared type. If the setter stored a value of another type, the cast throws
            // InvalidCastException when this getter is called.
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
        
        /// <summary>
        /// This is BACnet getter for property CovIncrement
        /// 
        /// @ASN
        /// CovIncrement
        ///   [CONTEXT 22] REAL
        /// </summary>
        public BACnet_Real GetBACnetCovIncrement()
        {
            // CovIncrement, Deadband, HighLimit, LowLimit, MinPresValue, MaxPresValue, Resolution,
            // RelinquishDefault and PresentValue are all stored and cast as BACnet_Real.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
        }
        
        /// <summary>
        /// This is BACnet getter for property Deadband
        /// 
        /// @ASN
        /// Deadband
        ///   [CONTEXT 25] REAL
        /// </summary>
        public BACnet_Real GetBACnetDeadband()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband);
        }
        
        /// <summary>
        /// This is BACnet getter for property Description
        /// 
        /// @ASN
        /// Description
        ///   [CONTEXT 28] CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        
        /// <summary>
        /// This is BACnet getter for property EventAlgorithmInhibit
        /// 
        /// @ASN
        /// EventAlgorithmInhibit
        ///   [CONTEXT 354] BOOLEAN
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }
        
        /// <summary>
        /// This is BACnet getter for property EventAlgorithmInhibitRef
        /// 
        /// @ASN
        /// EventAlgorithmInhibitRef
        ///   [CONTEXT 355] BACnetObjectPropertyReference
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }
        
        /// <summary>
        /// This is BACnet getter for property EventDetectionEnable
        /// 
        /// @ASN
        /// EventDetectionEnable
        ///   [CONTEXT 353] BOOLEAN
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }
        
        /// <summary>
        /// This is BACnet getter for property EventEnable
        /// 
        /// @ASN
        /// EventEnable
        ///   [CONTEXT 35] BACnetEventTransitionBits
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }
        
        /// <summary>
        /// This is BACnet getter for property EventMessageTexts
        /// 
        /// @ASN
        /// EventMessageTexts
        ///   [CONTEXT 351] BACnetARRAY[N] OF CharacterString
        /// </summary>
        public BACnet_AnalogValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            // The cast uses the array type specific to this object. A generic array stored through
            // the setter would not pass this cast.
            return (BACnet_AnalogValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
        
        /// <summary>
        /// This is BACnet getter for property EventMessageTextsConfig
        /// 
        /// @ASN
        /// EventMessageTextsConfig
        ///   [CONTEXT 352] BACnetARRAY[N] OF CharacterString
        /// </summary>
        public BACnet_AnalogValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_AnalogValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        /// <summary>
        /// This is BACnet getter for property EventState
        /// 
        /// @ASN
        /// EventState
        ///   [CONTEXT 36] BACnetEventState
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            // The cast target is BACnetEventState, which is the same type the ASN.1 field for
            // event-state is registered with.
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
        
        /// <summary>
        /// This is BACnet getter for property EventTimeStamps
        /// 
        /// @ASN
        /// EventTimeStamps
        ///   [CONTEXT 130] BACnetARRAY[N] OF BACnetTimeStamp
        /// </summary>
        public BACnet_AnalogValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_AnalogValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
        
        /// <summary>
        /// This is BACnet getter for property HighLimit
        /// 
        /// @ASN
        /// HighLimit
        ///   [CONTEXT 45] REAL
        /// </summary>
        public BACnet_Real GetBACnetHighLimit()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit);
        }
        
        /// <summary>
        /// This is BACnet getter for property LimitEnable
        /// 
        /// @ASN
        /// LimitEnable
        ///   [CONTEXT 52] BACnetLimitEnable
        /// </summary>
        public BACnet_LimitEnable GetBACnetLimitEnable()
        {
            return (BACnet_LimitEnable)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable);
        }
        
        /// <summary>
        /// This is BACnet getter for property LowLimit
        /// 
        /// @ASN
        /// LowLimit
        ///   [CONTEXT 59] REAL
        /// </summary>
        public BACnet_Real GetBACnetLowLimit()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit);
        }
        
        /// <summary>
        /// This is BACnet getter for property MaxPresValue
        /// 
        /// @ASN
        /// MaxPresValue
        ///   [CONTEXT 65] REAL
        /// </summary>
        public BACnet_Real GetBACnetMaxPresValue()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue);
        }
        
        /// <summary>
        /// This is BACnet getter for property MinPresValue
        /// 
        /// @ASN
        /// MinPresValue
        ///   [CONTEXT 69] REAL
        /// </summary>
        public BACnet_Real GetBACnetMinPresValue()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue);
        }
        
        /// <summary>
        /// This is BACnet getter for property NotificationClass
        /// 
        /// @ASN
        /// NotificationClass
        ///   [CONTEXT 17] Unsigned 
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            // NotificationClass, TimeDelay and TimeDelayNormal share the BACnet_Unsigned type.
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
        
        /// <summary>
        /// This is BACnet getter for property NotifyType
        /// 
        /// @ASN
        /// NotifyType
        ///   [CONTEXT 72] BACnetNotifyType
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
        
        /// <summary>
        /// This is BACnet getter for property OutOfService
        /// 
        /// @ASN
        /// OutOfService
        ///   [CONTEXT 81] BOOLEAN 
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }
        
        /// <summary>
        /// This is BACnet getter for property PresentValue
        /// 
        /// @ASN
        /// PresentValue
        ///   [CONTEXT 85] REAL
        /// </summary>
        public BACnet_Real GetBACnetPresentValue()
        {
            // PresentValue and RelinquishDefault are both cast to BACnet_Real, but they are stored
            // under separate identifiers.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }
        
        /// <summary>
        /// This is BACnet getter for property PriorityArray
        /// 
        /// @ASN
        /// PriorityArray
        ///   [CONTEXT 87] BACnetPriorityArray
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }
        
        /// <summary>
        /// This is BACnet getter for property ProfileName
        /// 
        /// @ASN
        /// ProfileName
        ///   [CONTEXT 168] CharacterString
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
        
        /// <summary>
        /// This is BACnet getter for property Reliability
        /// 
        /// @ASN
        /// Reliability
        ///   [CONTEXT 103] BACnetReliability
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
        
        /// <summary>
        /// This is BACnet getter for property ReliabilityEvaluationInhibit
        /// 
        /// @ASN
        /// ReliabilityEvaluationInhibit
        ///   [CONTEXT 357] BOOLEAN
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
        
        /// <summary>
        /// This is BACnet getter for property RelinquishDefault
        /// 
        /// @ASN
        /// RelinquishDefault
        ///   [CONTEXT 104] REAL
        /// </summary>
        public BACnet_Real GetBACnetRelinquishDefault()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }
        
        /// <summary>
        /// This is BACnet getter for property Resolution
        /// 
        /// @ASN
        /// Resolution
        ///   [CONTEXT 106] REAL
        /// </summary>
        public BACnet_Real GetBACnetResolution()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution);
        }
        
        /// <summary>
        /// This is BACnet getter for property StatusFlags
        /// 
        /// @ASN
        /// StatusFlags
        ///   [CONTEXT 111] BACnetStatusFlags
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // The cast target is BACnetStatusFlags, which matches the type registered for
            // status-flags.
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
        
        /// <summary>
        /// This is BACnet getter for property TimeDelay
        /// 
        /// @ASN
        /// TimeDelay
        ///   [CONTEXT 113] Unsigned 
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }
        
        /// <summary>
        /// This is BACnet getter for property TimeDelayNormal
        /// 
        /// @ASN
        /// TimeDelayNormal
        ///   [CONTEXT 356] Unsigned
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }
        
        /// <summary>
        /// This is BACnet getter for property Units
        /// 
        /// @ASN
        /// Units
        ///   [CONTEXT 117] BACnetEngineeringUnits
        /// </summary>
        public BACnet_EngineeringUnits GetBACnetUnits()
        {
            return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units);
        }
        #endregion BACnet getters
        #region BACnet setters
        
        
        /// <summary>
        /// This is BACnet setter for property AckedTransitions
        ///
        /// @ASN
        /// AckedTransitions
        ///   [CONTEXT  0] BACnetEventTransitionBits
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            // Every setter takes an object and stores it under its property identifier with no
            // type check. Whoever calls it must pass the type that the matching getter casts to.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property CovIncrement
        ///
        /// @ASN
        /// CovIncrement
        ///   [CONTEXT 22] REAL
        /// </summary>
        public void SetBACnetCovIncrement(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property Deadband
        ///
        /// @ASN
        /// Deadband
        ///   [CONTEXT 25] REAL
        /// </summary>
        public void SetBACnetDeadband(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property Description
        ///
        /// @ASN
        /// Description
        ///   [CONTEXT 28] CharacterString
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property EventAlgorithmInhibit
        ///
        /// @ASN
        /// EventAlgorithmInhibit
        ///   [CONTEXT 354] BOOLEAN
        /// </summary>
        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property EventAlgorithmInhibitRef
        ///
        /// @ASN
        /// EventAlgorithmInhibitRef
        ///   [CONTEXT 355] BACnetObjectPropertyReference
        /// </summary>
        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property EventDetectionEnable
        ///
        /// @ASN
        /// EventDetectionEnable
        ///   [CONTEXT 353] BOOLEAN
        /// </summary>
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property EventEnable
        ///
        /// @ASN
        /// EventEnable
        ///   [CONTEXT 35] BACnetEventTransitionBits
        /// </summary>
        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property EventMessageTexts
        ///
        /// @ASN
        /// EventMessageTexts
        ///   [CONTEXT 351] BACnetARRAY[N] OF CharacterString
        /// </summary>
        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property EventMessageTextsConfig
        ///
        /// @ASN
        /// EventMessageTextsConfig
        ///   [CONTEXT 352] BACnetARRAY[N] OF CharacterString
        /// </summary>
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property EventState
        ///
        /// @ASN
        /// EventState
        ///   [CONTEXT 36] BACnetEventState
        /// </summary>
        public void SetBACnetEventState(object aValue)
        {
            // EventState is written with no conversion, so the value must already be a
            // BACnetEventState for GetBACnetEventState to succeed.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property EventTimeStamps
        ///
        /// @ASN
        /// EventTimeStamps
        ///   [CONTEXT 130] BACnetARRAY[N] OF BACnetTimeStamp
        /// </summary>
        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property HighLimit
        ///
        /// @ASN
        /// HighLimit
        ///   [CONTEXT 45] REAL
        /// </summary>
        public void SetBACnetHighLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property LimitEnable
        ///
        /// @ASN
        /// LimitEnable
        ///   [CONTEXT 52] BACnetLimitEnable
        /// </summary>
        public void SetBACnetLimitEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property LowLimit
        ///
        /// @ASN
        /// LowLimit
        ///   [CONTEXT 59] REAL
        /// </summary>
        public void SetBACnetLowLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property MaxPresValue
        ///
        /// @ASN
        /// MaxPresValue
        ///   [CONTEXT 65] REAL
        /// </summary>
        public void SetBACnetMaxPresValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property MinPresValue
        ///
        /// @ASN
        /// MinPresValue
        ///   [CONTEXT 69] REAL
        /// </summary>
        public void SetBACnetMinPresValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property NotificationClass
        ///
        /// @ASN
        /// NotificationClass
        ///   [CONTEXT 17] Unsigned 
        /// </summary>
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property NotifyType
        ///
        /// @ASN
        /// NotifyType
        ///   [CONTEXT 72] BACnetNotifyType
        /// </summary>
        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property OutOfService
        ///
        /// @ASN
        /// OutOfService
        ///   [CONTEXT 81] BOOLEAN 
        /// </summary>
        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property PresentValue
        ///
        /// @ASN
        /// PresentValue
        ///   [CONTEXT 85] REAL
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
            // The value is stored under PresentValue only. Nothing here updates the priority array
            // or the relinquish default together with it.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property PriorityArray
        ///
        /// @ASN
        /// PriorityArray
        ///   [CONTEXT 87] BACnetPriorityArray
        /// </summary>
        public void SetBACnetPriorityArray(object aValue)
        {
            // The value replaces the whole priority array stored under its identifier. This setter
            // does not write to a single slot within the array.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property ProfileName
        ///
        /// @ASN
        /// ProfileName
        ///   [CONTEXT 168] CharacterString
        /// </summary>
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property Reliability
        ///
        /// @ASN
        /// Reliability
        ///   [CONTEXT 103] BACnetReliability
        /// </summary>
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property ReliabilityEvaluationInhibit
        ///
        /// @ASN
        /// ReliabilityEvaluationInhibit
        ///   [CONTEXT 357] BOOLEAN
        /// </summary>
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property RelinquishDefault
        ///
        /// @ASN
        /// RelinquishDefault
        ///   [CONTEXT 104] REAL
        /// </summary>
        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property Resolution
        ///
        /// @ASN
        /// Resolution
        ///   [CONTEXT 106] REAL
        /// </summary>
        public void SetBACnetResolution(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property StatusFlags
        ///
        /// @ASN
        /// StatusFlags
        ///   [CONTEXT 111] BACnetStatusFlags
        /// </summary>
        public void SetBACnetStatusFlags(object aValue)
        {
            // StatusFlags is written as given, and nothing in this class derives it from
            // OutOfService or Reliability.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property TimeDelay
        ///
        /// @ASN
        /// TimeDelay
        ///   [CONTEXT 113] Unsigned 
        /// </summary>
        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property TimeDelayNormal
        ///
        /// @ASN
        /// TimeDelayNormal
        ///   [CONTEXT 356] Unsigned
        /// </summary>
        public void SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }
        
        /// <summary>
        /// This is BACnet setter for property Units
        ///
        /// @ASN
        /// Units
        ///   [CONTEXT 117] BACnetEngineeringUnits
        /// </summary>
        public void SetBACnetUnits(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units, aValue);
        }
        #endregion BACnet setters
    }
}
