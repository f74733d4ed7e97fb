/*
 * Models a TREND-LOG-MULTIPLE object as a set of typed BACnet property values held by the
 * AbstractObject base and keyed by BACnet_PropertyIdentifier.EnumChoice. Each public property
 * forwards to a GetBACnetXyz or SetBACnetXyz method. That method calls the inherited GetIndexValue
 * or SetIndexValue with one fixed identifier, and the class declares no instance fields of its
 * own. The nested TypeASN1 lists the same properties with label, tag, value type and optional
 * flag, and its static AsnType instance reaches the base through the protected constructor. The
 * attributes on each property tell a System.ComponentModel property grid how to group, name, order
 * and refresh it.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Every read and write goes through the base class by identifier. The typed property, its
    /// GetBACnetXyz/SetBACnetXyz method and the TypeASN1 entry for one BACnet property must agree
    /// on identifier, type, label and tag. Changing one of the four without the others splits them
    /// apart.
    /// </summary>
    public class BACnet_TrendLogMultiple : AbstractObject
	{	
        /// <summary>
        /// Built once, when the class is first used. Its constructor reads the AsnType field of
        /// every value type named in TypeASN1, so those types' static initializers run before this
        /// one completes. The string is the class name handed to the base TypeASN1 and differs from
        /// the C# class name.
        /// </summary>
        public static readonly BACnet_TrendLogMultiple.TypeASN1 AsnType
		    = new BACnet_TrendLogMultiple.TypeASN1 ("TREND-LOG-MULTIPLE");

		// Constructor
        protected BACnet_TrendLogMultiple(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        
        // Properties

        [Category("BACnet"), BACnetLabel("acked-transitions"), BACnetTag(0), BACnetOptional(true)
        , DisplayName("AckedTransitions*")
        , Description("BACnet Type = BACnet_EventTransitionBits")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(27)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // The getter and setter only relay to the matching method pair, and every property
            // below follows this pattern. Adding a BACnet property therefore needs a getter
            // method, a setter method, an AddField call and matching attributes.
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }
        /// <summary>
        /// BACnetTag, 193 here, and BACnetOptional(true) repeat the tag and the optional flag
        /// passed to AddField for "align-intervals" in TypeASN1. Both lists are kept by hand, so a
        /// change to one must be copied to the other.
        /// </summary>
        [Category("BACnet"), BACnetLabel("align-intervals"), BACnetTag(193), BACnetOptional(true)
        , DisplayName("AlignIntervals*")
        , Description("BACnet Type = BACnet_Boolean")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(14)]
        public BACnet_Boolean AlignIntervals
        {
            // The value comes back typed as BACnet_Boolean only because GetBACnetAlignIntervals
            // casts the base's untyped result; this property adds no conversion of its own.
            get { return GetBACnetAlignIntervals(); }
            set { SetBACnetAlignIntervals(value); }
        }
        /// <summary>
        /// Required properties such as buffer-size carry no BACnetOptional and no DisplayName, so
        /// the grid shows the plain property name. Optional ones add a trailing asterisk in
        /// DisplayName, and the matching AddField call passes false for required ones.
        /// </summary>
        [Category("BACnet"), BACnetLabel("buffer-size"), BACnetTag(126)
        , Description("BACnet Type = BACnet_Unsigned32")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(18)]
        public BACnet_Unsigned32 BufferSize
        {
            get { return GetBACnetBufferSize(); }
            set { SetBACnetBufferSize(value); }
        }
        /// <summary>
        /// PropertyOrder runs from 4 for description to 36 for profile-name. It follows the order
        /// of the AddField calls in TypeASN1, not the alphabetical order in which properties are
        /// written in this file.
        /// </summary>
        [Category("BACnet"), BACnetLabel("description"), BACnetTag(28), BACnetOptional(true)
        , DisplayName("Description*")
        , Description("BACnet Type = BACnet_CharacterString")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(4)]
        public BACnet_CharacterString Description
        {
            // Despite the shared name, this property holds the BACnet description value stored
            // under EnumChoice.Description with tag 28. The Description(...) attribute above it is
            // System.ComponentModel help text for the grid.
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }
        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property through its getter
        /// after this one is edited, rather than only the edited one; every property in this class
        /// carries it.
        /// </summary>
        [Category("BACnet"), BACnetLabel("enable"), BACnetTag(133)
        , Description("BACnet Type = BACnet_Boolean")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(8)]
        public BACnet_Boolean Enable
        {
            get { return GetBACnetEnable(); }
            set { SetBACnetEnable(value); }
        }
        /// <summary>
        /// PropertyOrder 34 places event-algorithm-inhibit after event-algorithm-inhibit-ref at 33.
        /// This matches TypeASN1, where tag 355 is added before tag 354.
        /// </summary>
        [Category("BACnet"), BACnetLabel("event-algorithm-inhibit"), BACnetTag(354), BACnetOptional(true)
        , DisplayName("EventAlgorithmInhibit*")
        , Description("BACnet Type = BACnet_Boolean")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(34)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get { return GetBACnetEventAlgorithmInhibit(); }
            set { SetBACnetEventAlgorithmInhibit(value); }
        }
        [Category("BACnet"), BACnetLabel("event-algorithm-inhibit-ref"), BACnetTag(355), BACnetOptional(true)
        , DisplayName("EventAlgorithmInhibitRef*")
        , Description("BACnet Type = BACnet_ObjectPropertyReference")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(33)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            // EventAlgorithmInhibitRef is the only property here typed
            // BACnet_ObjectPropertyReference; both the getter cast and the AddField call for tag
            // 355 must name that type.
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set { SetBACnetEventAlgorithmInhibitRef(value); }
        }
        [Category("BACnet"), BACnetLabel("event-detection-enable"), BACnetTag(353), BACnetOptional(true)
        , DisplayName("EventDetectionEnable*")
        , Description("BACnet Type = BACnet_Boolean")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(32)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }
        [Category("BACnet"), BACnetLabel("event-enable"), BACnetTag(35), BACnetOptional(true)
        , DisplayName("EventEnable*")
        , Description("BACnet Type = BACnet_EventTransitionBits")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(26)]
        public BACnet_EventTransitionBits EventEnable
        {
            // event-enable and acked-transitions share BACnet_EventTransitionBits but are separate
            // entries under different identifiers, so writing one leaves the other as it was.
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }
        [Category("BACnet"), BACnetLabel("event-message-texts"), BACnetTag(351), BACnetOptional(true)
        , DisplayName("EventMessageTexts*")
        , Description("BACnet Type = BACnet_TREND_LOG_MULTIPLE_event_message_texts")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(30)]
        public BACnet_TrendLogMultipleEventMessageTexts EventMessageTexts
        {
            // The list-like properties use types specific to this object, named
            // BACnet_TrendLogMultiple plus a suffix. TypeASN1 registers their AsnType values for
            // tags 351, 352, 130, 131 and 132.
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }
        [Category("BACnet"), BACnetLabel("event-message-texts-config"), BACnetTag(352), BACnetOptional(true)
        , DisplayName("EventMessageTextsConfig*")
        , Description("BACnet Type = BACnet_TREND_LOG_MULTIPLE_event_message_texts_config")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(31)]
        public BACnet_TrendLogMultipleEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }
        /// <summary>
        /// event-state is required, with no BACnetOptional and false in AddField, although most
        /// event-related properties around it are optional.
        /// </summary>
        [Category("BACnet"), BACnetLabel("event-state"), BACnetTag(36)
        , Description("BACnet Type = BACnet_EventState")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(6)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }
        [Category("BACnet"), BACnetLabel("event-time-stamps"), BACnetTag(130), BACnetOptional(true)
        , DisplayName("EventTimeStamps*")
        , Description("BACnet Type = BACnet_TREND_LOG_MULTIPLE_event_time_stamps")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(29)]
        public BACnet_TrendLogMultipleEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }
        /// <summary>
        /// interval-offset, log-interval and notification-class use BACnet_Unsigned, while sizes
        /// and counts such as buffer-size and record-count use BACnet_Unsigned32. The getter cast
        /// must name the same type that AddField registers for the tag.
        /// </summary>
        [Category("BACnet"), BACnetLabel("interval-offset"), BACnetTag(195), BACnetOptional(true)
        , DisplayName("IntervalOffset*")
        , Description("BACnet Type = BACnet_Unsigned")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(15)]
        public BACnet_Unsigned IntervalOffset
        {
            get { return GetBACnetIntervalOffset(); }
            set { SetBACnetIntervalOffset(value); }
        }
        [Category("BACnet"), BACnetLabel("last-notify-record"), BACnetTag(173), BACnetOptional(true)
        , DisplayName("LastNotifyRecord*")
        , Description("BACnet Type = BACnet_Unsigned32")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(24)]
        public BACnet_Unsigned32 LastNotifyRecord
        {
            get { return GetBACnetLastNotifyRecord(); }
            set { SetBACnetLastNotifyRecord(value); }
        }
        /// <summary>
        /// log-buffer, tag 131, is required. Its getter casts to BACnet_TrendLogMultipleLogBuffer,
        /// so a stored value of an unrelated type under LogBuffer makes the read throw
        /// InvalidCastException.
        /// </summary>
        [Category("BACnet"), BACnetLabel("log-buffer"), BACnetTag(131)
        , Description("BACnet Type = BACnet_TREND_LOG_MULTIPLE_log_buffer")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(19)]
        public BACnet_TrendLogMultipleLogBuffer LogBuffer
        {
            get { return GetBACnetLogBuffer(); }
            set { SetBACnetLogBuffer(value); }
        }
        [Category("BACnet"), BACnetLabel("log-device-object-property"), BACnetTag(132)
        , Description("BACnet Type = BACnet_TREND_LOG_MULTIPLE_log_device_object_property")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(11)]
        public BACnet_TrendLogMultipleLogDeviceObjectProperty LogDeviceObjectProperty
        {
            // The device, object and property references to log are read and written as one
            // BACnet_TrendLogMultipleLogDeviceObjectProperty value, registered with tag 132.
            get { return GetBACnetLogDeviceObjectProperty(); }
            set { SetBACnetLogDeviceObjectProperty(value); }
        }
        [Category("BACnet"), BACnetLabel("logging-type"), BACnetTag(197)
        , Description("BACnet Type = BACnet_LoggingType")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(12)]
        public BACnet_LoggingType LoggingType
        {
            get { return GetBACnetLoggingType(); }
            set { SetBACnetLoggingType(value); }
        }
        [Category("BACnet"), BACnetLabel("log-interval"), BACnetTag(134)
        , Description("BACnet Type = BACnet_Unsigned")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(13)]
        public BACnet_Unsigned LogInterval
        {
            get { return GetBACnetLogInterval(); }
            set { SetBACnetLogInterval(value); }
        }
        /// <summary>
        /// NotificationClass is typed BACnet_Unsigned, unlike the neighbouring notification
        /// counters that use BACnet_Unsigned32; the cast in GetBACnetNotificationClass follows
        /// this.
        /// </summary>
        [Category("BACnet"), BACnetLabel("notification-class"), BACnetTag(17), BACnetOptional(true)
        , DisplayName("NotificationClass*")
        , Description("BACnet Type = BACnet_Unsigned")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(25)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }
        [Category("BACnet"), BACnetLabel("notification-threshold"), BACnetTag(137), BACnetOptional(true)
        , DisplayName("NotificationThreshold*")
        , Description("BACnet Type = BACnet_Unsigned32")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(22)]
        public BACnet_Unsigned32 NotificationThreshold
        {
            get { return GetBACnetNotificationThreshold(); }
            set { SetBACnetNotificationThreshold(value); }
        }
        [Category("BACnet"), BACnetLabel("notify-type"), BACnetTag(72), BACnetOptional(true)
        , DisplayName("NotifyType*")
        , Description("BACnet Type = BACnet_NotifyType")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(28)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }
        /// <summary>
        /// profile-name has the highest PropertyOrder, 36, matching its place as the last AddField
        /// call in TypeASN1.
        /// </summary>
        [Category("BACnet"), BACnetLabel("profile-name"), BACnetTag(168), BACnetOptional(true)
        , DisplayName("ProfileName*")
        , Description("BACnet Type = BACnet_CharacterString")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(36)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }
        [Category("BACnet"), BACnetLabel("record-count"), BACnetTag(141)
        , Description("BACnet Type = BACnet_Unsigned32")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(20)]
        public BACnet_Unsigned32 RecordCount
        {
            // record-count and total-record-count are separate required entries. Reading one never
            // touches the other, and the two identifiers differ only in name.
            get { return GetBACnetRecordCount(); }
            set { SetBACnetRecordCount(value); }
        }
        [Category("BACnet"), BACnetLabel("records-since-notification"), BACnetTag(140), BACnetOptional(true)
        , DisplayName("RecordsSinceNotification*")
        , Description("BACnet Type = BACnet_Unsigned32")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(23)]
        public BACnet_Unsigned32 RecordsSinceNotification
        {
            get { return GetBACnetRecordsSinceNotification(); }
            set { SetBACnetRecordsSinceNotification(value); }
        }
        [Category("BACnet"), BACnetLabel("reliability"), BACnetTag(103), BACnetOptional(true)
        , DisplayName("Reliability*")
        , Description("BACnet Type = BACnetReliability")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(7)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }
        [Category("BACnet"), BACnetLabel("reliability-evaluation-inhibit"), BACnetTag(357), BACnetOptional(true)
        , DisplayName("ReliabilityEvaluationInhibit*")
        , Description("BACnet Type = BACnet_Boolean")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(35)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }
        /// <summary>
        /// start-time and stop-time share BACnet_DateTime and sit at PropertyOrder 9 and 10, just
        /// after enable at 8. This is the same order as their AddField calls.
        /// </summary>
        [Category("BACnet"), BACnetLabel("start-time"), BACnetTag(142), BACnetOptional(true)
        , DisplayName("StartTime*")
        , Description("BACnet Type = BACnet_DateTime")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(9)]
        public BACnet_DateTime StartTime
        {
            get { return GetBACnetStartTime(); }
            set { SetBACnetStartTime(value); }
        }
        [Category("BACnet"), BACnetLabel("status-flags"), BACnetTag(111)
        , Description("BACnet Type = BACnetStatusFlags")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(5)]
        public BACnetStatusFlags StatusFlags
        {
            // status-flags is required and is typed BACnetStatusFlags, without an underscore after
            // BACnet; the cast in GetBACnetStatusFlags uses the same name.
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }
        [Category("BACnet"), BACnetLabel("stop-time"), BACnetTag(143), BACnetOptional(true)
        , DisplayName("StopTime*")
        , Description("BACnet Type = BACnet_DateTime")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(10)]
        public BACnet_DateTime StopTime
        {
            get { return GetBACnetStopTime(); }
            set { SetBACnetStopTime(value); }
        }
        [Category("BACnet"), BACnetLabel("stop-when-full"), BACnetTag(144)
        , Description("BACnet Type = BACnet_Boolean")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(17)]
        public BACnet_Boolean StopWhenFull
        {
            // stop-when-full is required, unlike trigger and align-intervals, which are optional
            // booleans of the same BACnet_Boolean type.
            get { return GetBACnetStopWhenFull(); }
            set { SetBACnetStopWhenFull(value); }
        }
        [Category("BACnet"), BACnetLabel("total-record-count"), BACnetTag(145)
        , Description("BACnet Type = BACnet_Unsigned32")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(21)]
        public BACnet_Unsigned32 TotalRecordCount
        {
            get { return GetBACnetTotalRecordCount(); }
            set { SetBACnetTotalRecordCount(value); }
        }
        [Category("BACnet"), BACnetLabel("trigger"), BACnetTag(205), BACnetOptional(true)
        , DisplayName("Trigger*")
        , Description("BACnet Type = BACnet_Boolean")
        , RefreshProperties(RefreshProperties.All), PropertyOrder(16)]
        public BACnet_Boolean Trigger
        {
            // Trigger is the last property in source order, but its PropertyOrder is 16, between
            // interval-offset at 15 and stop-when-full at 17.
            get { return GetBACnetTrigger(); }
            set { SetBACnetTrigger(value); }
        }

        // GetBACnetXyz
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // Each GetBACnetXyz fetches the untyped value from the base by identifier and casts
            // it. On reads the cast is the only type check in this class, and it throws
            // InvalidCastException when a stored value has an unrelated type.
            return (BACnet_EventTransitionBits) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }  
        public BACnet_Boolean GetBACnetAlignIntervals()
        {
            return (BACnet_Boolean) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.AlignIntervals);
        }  
        public BACnet_Unsigned32 GetBACnetBufferSize()
        {
            return (BACnet_Unsigned32) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.BufferSize);
        }  
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.Description);
        }  
        public BACnet_Boolean GetBACnetEnable()
        {
            return (BACnet_Boolean) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.Enable);
        }  
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }  
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            // This identifier is EventAlgorithmInhibitRef, distinct from EventAlgorithmInhibit two
            // methods above; swapping them would still compile but would fail at the cast.
            return (BACnet_ObjectPropertyReference) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }  
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }  
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            // EventEnable and AckedTransitions are read with the same cast, so swapping their
            // identifiers here would exchange the two values without any compile-time or cast
            // error.
            return (BACnet_EventTransitionBits) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }  
        public BACnet_TrendLogMultipleEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_TrendLogMultipleEventMessageTexts) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }  
        public BACnet_TrendLogMultipleEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_TrendLogMultipleEventMessageTextsConfig) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }  
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventState);
        }  
        public BACnet_TrendLogMultipleEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_TrendLogMultipleEventTimeStamps) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }  
        public BACnet_Unsigned GetBACnetIntervalOffset()
        {
            // IntervalOffset and LogInterval share the BACnet_Unsigned cast. A wrong identifier
            // here would silently return the other value rather than fail.
            return (BACnet_Unsigned) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.IntervalOffset);
        }  
        public BACnet_Unsigned32 GetBACnetLastNotifyRecord()
        {
            return (BACnet_Unsigned32) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LastNotifyRecord);
        }  
        public BACnet_TrendLogMultipleLogBuffer GetBACnetLogBuffer()
        {
            // The returned log-buffer value comes straight from the base; this method builds no
            // records and does not consult record-count or buffer-size.
            return (BACnet_TrendLogMultipleLogBuffer) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LogBuffer);
        }  
        public BACnet_TrendLogMultipleLogDeviceObjectProperty GetBACnetLogDeviceObjectProperty()
        {
            return (BACnet_TrendLogMultipleLogDeviceObjectProperty) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LogDeviceObjectProperty);
        }  
        public BACnet_LoggingType GetBACnetLoggingType()
        {
            return (BACnet_LoggingType) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LoggingType);
        }  
        public BACnet_Unsigned GetBACnetLogInterval()
        {
            return (BACnet_Unsigned) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LogInterval);
        }  
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }  
        public BACnet_Unsigned32 GetBACnetNotificationThreshold()
        {
            return (BACnet_Unsigned32) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.NotificationThreshold);
        }  
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }  
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }  
        public BACnet_Unsigned32 GetBACnetRecordCount()
        {
            // RecordCount and TotalRecordCount, at 400 and 432, are read under separate
            // identifiers with the same BACnet_Unsigned32 cast. Neither is computed from
            // log-buffer here.
            return (BACnet_Unsigned32) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.RecordCount);
        }  
        public BACnet_Unsigned32 GetBACnetRecordsSinceNotification()
        {
            return (BACnet_Unsigned32) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.RecordsSinceNotification);
        }  
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }  
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }  
        public BACnet_DateTime GetBACnetStartTime()
        {
            return (BACnet_DateTime) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.StartTime);
        }  
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // StatusFlags is read independently of EventState and Reliability; this class does not
            // derive one from the others.
            return (BACnetStatusFlags) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }  
        public BACnet_DateTime GetBACnetStopTime()
        {
            return (BACnet_DateTime) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.StopTime);
        }  
        public BACnet_Boolean GetBACnetStopWhenFull()
        {
            return (BACnet_Boolean) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.StopWhenFull);
        }  
        public BACnet_Unsigned32 GetBACnetTotalRecordCount()
        {
            return (BACnet_Unsigned32) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.TotalRecordCount);
        }  
        public BACnet_Boolean GetBACnetTrigger()
        {
            // Last getter in the chain; like every GetBACnetXyz above, it does nothing but cast
            // the base's result for its identifier.
            return (BACnet_Boolean) GetIndexValue (BACnet_PropertyIdentifier.EnumChoice.Trigger);
        }  
        
        // SetBACnetXyz
        public void SetBACnetAckedTransitions(object aValue)
        {
            // Each SetBACnetXyz takes object rather than the property's type, so a caller
            // bypassing the typed property gets no compile-time check. This method does no
            // checking itself, and whatever SetIndexValue accepts is later read back through the
            // getter's cast.
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }  
        public void SetBACnetAlignIntervals(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.AlignIntervals, aValue);
        }  
        public void SetBACnetBufferSize(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.BufferSize, aValue);
        }  
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }  
        public void SetBACnetEnable(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.Enable, aValue);
        }  
        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }  
        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            // Writes the reference entry only. The EventAlgorithmInhibit boolean is a separate
            // entry and is not changed by this call.
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }  
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }  
        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }  
        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }  
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }  
        public void SetBACnetEventState(object aValue)
        {
            // Writes event-state only. status-flags and reliability are separate entries and stay
            // as they were.
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }  
        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }  
        public void SetBACnetIntervalOffset(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.IntervalOffset, aValue);
        }  
        public void SetBACnetLastNotifyRecord(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LastNotifyRecord, aValue);
        }  
        public void SetBACnetLogBuffer(object aValue)
        {
            // Replaces the whole log-buffer value under one identifier. record-count,
            // total-record-count and records-since-notification are not updated here, so any
            // relation among them is left to the caller.
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LogBuffer, aValue);
        }  
        public void SetBACnetLogDeviceObjectProperty(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LogDeviceObjectProperty, aValue);
        }  
        public void SetBACnetLoggingType(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LoggingType, aValue);
        }  
        public void SetBACnetLogInterval(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.LogInterval, aValue);
        }  
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }  
        public void SetBACnetNotificationThreshold(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.NotificationThreshold, aValue);
        }  
        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }  
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }  
        public void SetBACnetRecordCount(object aValue)
        {
            // Stores record-count as given. Nothing here compares it with buffer-size or with the
            // log-buffer contents.
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.RecordCount, aValue);
        }  
        public void SetBACnetRecordsSinceNotification(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.RecordsSinceNotification, aValue);
        }  
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }  
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }  
        public void SetBACnetStartTime(object aValue)
        {
            // start-time and stop-time are stored independently. Nothing in this method or in
            // SetBACnetStopTime compares the two values.
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.StartTime, aValue);
        }  
        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }  
        public void SetBACnetStopTime(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.StopTime, aValue);
        }  
        public void SetBACnetStopWhenFull(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.StopWhenFull, aValue);
        }  
        public void SetBACnetTotalRecordCount(object aValue)
        {
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.TotalRecordCount, aValue);
        }  
        public void SetBACnetTrigger(object aValue)
        {
            // Last setter; like the others it passes its argument through to SetIndexValue under
            // one fixed identifier.
            SetIndexValue (BACnet_PropertyIdentifier.EnumChoice.Trigger, aValue);
        }

        /// <summary>
        /// Describes the field layout of this object for the base TypeASN1. The constructor
        /// argument is only forwarded, so every instance registers the same 33 fields, and AsnType
        /// is the instance this class uses.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {            
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Fields are added in display order, not tag order: description (28) comes before
                // status-flags (111) and event-state (36). Each call passes the label, the BACnet
                // tag, the value type's AsnType and whether the field is optional, and each label
                // and tag equals the BACnetLabel and BACnetTag of the matching property.
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                // Eleven AddField calls pass false, and they match exactly the eleven properties
                // without BACnetOptional: status-flags, event-state, enable,
                // log-device-object-property, logging-type, log-interval, stop-when-full,
                // buffer-size, log-buffer, record-count and total-record-count.
                AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
                AddField("event-state", 36, BACnetEventState.AsnType, false);
                AddField("reliability", 103, BACnetReliability.AsnType, true);
                AddField("enable", 133, BACnet_Boolean.AsnType, false);
                AddField("start-time", 142, BACnet_DateTime.AsnType, true);
                AddField("stop-time", 143, BACnet_DateTime.AsnType, true);
                AddField("log-device-object-property", 132, BACnet_TrendLogMultipleLogDeviceObjectProperty.AsnType, false);
                AddField("logging-type", 197, BACnet_LoggingType.AsnType, false);
                AddField("log-interval", 134, BACnet_Unsigned.AsnType, false);
                AddField("align-intervals", 193, BACnet_Boolean.AsnType, true);
                AddField("interval-offset", 195, BACnet_Unsigned.AsnType, true);
                AddField("trigger", 205, BACnet_Boolean.AsnType, true);
                AddField("stop-when-full", 144, BACnet_Boolean.AsnType, false);
                AddField("buffer-size", 126, BACnet_Unsigned32.AsnType, false);
                // log-buffer, record-count and total-record-count are registered one after
                // another, all required, with tags 131, 141 and 145.
                AddField("log-buffer", 131, BACnet_TrendLogMultipleLogBuffer.AsnType, false);
                AddField("record-count", 141, BACnet_Unsigned32.AsnType, false);
                AddField("total-record-count", 145, BACnet_Unsigned32.AsnType, false);
                AddField("notification-threshold", 137, BACnet_Unsigned32.AsnType, true);
                AddField("records-since-notification", 140, BACnet_Unsigned32.AsnType, true);
                AddField("last-notify-record", 173, BACnet_Unsigned32.AsnType, true);
                AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
                AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
                // acked-transitions uses tag 0, the only zero tag here; BACnetTag(0) on
                // AckedTransitions matches it.
                AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", 130, BACnet_TrendLogMultipleEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351, BACnet_TrendLogMultipleEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352, BACnet_TrendLogMultipleEventMessageTextsConfig.AsnType, true);
                AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
                // Tag 355 is added before 354, following PropertyOrder 33 then 34, so tags are not
                // ascending even within this block.
                AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
                // Every call from notification-threshold to this one passes true, fifteen optional
                // fields in a row, ending with profile-name at tag 168.
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }
        }
    }
}
