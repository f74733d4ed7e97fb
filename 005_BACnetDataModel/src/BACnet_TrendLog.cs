/*
 * Models a trend-log object as a set of typed properties that an editor such as a property grid
 * can show and change. Each public property forwards to a GetBACnet or SetBACnet method. That
 * method reads or writes a value in the base class's storage through GetIndexValue or
 * SetIndexValue, keyed by a BACnet_PropertyIdentifier.EnumChoice member named like the property.
 * The class declares no instance fields, so all object state lives in AbstractObject. The static
 * AsnType descriptor lists the same thirty-five properties by label, number, value type and
 * optional flag, and is built once during the class's static initialization.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Every property follows one pattern: an attributed CLR property, a typed getter and a setter
    /// that takes object. Adding a property means adding all three, plus an AddField call with the
    /// same label, number and optional flag, and an EnumChoice member of the same name to serve as
    /// the storage key.
    /// </summary>
    public class BACnet_TrendLog : AbstractObject
    {
        /// <summary>
        /// Inside this class the name TypeASN1 resolves to the nested descriptor class declared
        /// below, not to AbstractObject.TypeASN1, so a trend-log descriptor such as AsnType is
        /// required; it is upcast when handed to the base constructor. Being protected, the
        /// constructor can only be reached from this class or from constructors of derived classes.
        /// </summary>
        protected BACnet_TrendLog(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        /// <summary>
        /// Category, DisplayName, Description and RefreshProperties are System.ComponentModel
        /// metadata read by property-grid style editors. BACnetLabel and BACnetTag repeat the label
        /// and number given to AddField for the same property. RefreshProperties.All asks the
        /// editor to re-read every property after this one changes. Acked-transitions carries
        /// number 0 and sits at PropertyOrder 29.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(29)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions { get { return GetBACnetAckedTransitions(); } set { SetBACnetAckedTransitions(value); } }

        /// <summary>
        /// Optional properties pair BACnetOptional(true) with a DisplayName ending in an asterisk,
        /// so the editor shows the mark. AlignIntervals is registered with true as the last
        /// AddField argument, the same flag used for every property here that carries
        /// BACnetOptional(true).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("align-intervals")]
        [BACnetTag(193)]
        [BACnetOptional(true)]
        [DisplayName("AlignIntervals*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean AlignIntervals { get { return GetBACnetAlignIntervals(); } set { SetBACnetAlignIntervals(value); } }

        /// <summary>
        /// Mandatory properties such as BufferSize omit both BACnetOptional and DisplayName, so an
        /// editor falls back to the member name without an asterisk, and their AddField call passes
        /// false. Nine properties have this form: Enable, StopWhenFull, BufferSize, LogBuffer,
        /// RecordCount, TotalRecordCount, LoggingType, StatusFlags and EventState.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("buffer-size")]
        [BACnetTag(126)]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 BufferSize { get { return GetBACnetBufferSize(); } set { SetBACnetBufferSize(value); } }

        /// <summary>
        /// ClientCovIncrement uses BACnet_ClientCov in the property, in the getter cast and in the
        /// AddField call. The Description attribute text is only what the editor displays and does
        /// not drive the cast.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("client-cov-increment")]
        [BACnetTag(127)]
        [BACnetOptional(true)]
        [DisplayName("ClientCovIncrement*")]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_ClientCOV")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ClientCov ClientCovIncrement { get { return GetBACnetClientCovIncrement(); } set { SetBACnetClientCovIncrement(value); } }

        /// <summary>
        /// CovResubscriptionInterval, LogInterval, IntervalOffset and NotificationClass share
        /// BACnet_Unsigned, while the record counters use BACnet_Unsigned32. Changing the type of
        /// one of them means changing the property, the getter cast and the AddField type together.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("cov-resubscription-interval")]
        [BACnetTag(128)]
        [BACnetOptional(true)]
        [DisplayName("CovResubscriptionInterval*")]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned CovResubscriptionInterval { get { return GetBACnetCovResubscriptionInterval(); } set { SetBACnetCovResubscriptionInterval(value); } }

        /// <summary>
        /// Description has PropertyOrder 4, the lowest here, and is the first AddField call. The
        /// AddField sequence follows PropertyOrder, so the call at zero-based position k carries
        /// order k plus 4.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description { get { return GetBACnetDescription(); } set { SetBACnetDescription(value); } }

        /// <summary>
        /// Enable is mandatory and sits at PropertyOrder 5, directly after Description, matching
        /// its place as the second AddField call.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("enable")]
        [BACnetTag(133)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Enable { get { return GetBACnetEnable(); } set { SetBACnetEnable(value); } }

        /// <summary>
        /// EventAlgorithmInhibit has PropertyOrder 36 while EventAlgorithmInhibitRef has 35. The
        /// reference is therefore listed first, both in the editor and in the AddField sequence,
        /// even though its number, 355, is higher than 354.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(36)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit { get { return GetBACnetEventAlgorithmInhibit(); } set { SetBACnetEventAlgorithmInhibit(value); } }

        /// <summary>
        /// The reference is typed BACnet_ObjectPropertyReference, while LogDeviceObjectProperty
        /// uses BACnet_DeviceObjectPropertyReference; the getters cast to these two different
        /// types.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(35)]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef { get { return GetBACnetEventAlgorithmInhibitRef(); } set { SetBACnetEventAlgorithmInhibitRef(value); } }

        /// <summary>
        /// EventDetectionEnable, number 353, is one of several optional BACnet_Boolean properties
        /// and appears at PropertyOrder 34.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(34)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable { get { return GetBACnetEventDetectionEnable(); } set { SetBACnetEventDetectionEnable(value); } }

        /// <summary>
        /// EventEnable and AckedTransitions both use BACnet_EventTransitionBits and take the
        /// adjacent orders 28 and 29, so they appear side by side in the editor.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(28)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable { get { return GetBACnetEventEnable(); } set { SetBACnetEventEnable(value); } }

        /// <summary>
        /// EventMessageTexts, EventMessageTextsConfig, EventTimeStamps and LogBuffer use value
        /// types named for the trend log. Each getter casts to the same type that AddField
        /// registers for that label.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(32)]
        [Description("BACnet Type = BACnet_TREND_LOG_event_message_texts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TrendLogEventMessageTexts EventMessageTexts { get { return GetBACnetEventMessageTexts(); } set { SetBACnetEventMessageTexts(value); } }

        /// <summary>
        /// EventMessageTextsConfig follows EventMessageTexts at orders 33 and 32, with numbers 352
        /// and 351, so editor order and numeric order agree here.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(33)]
        [Description("BACnet Type = BACnet_TREND_LOG_event_message_texts_config")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TrendLogEventMessageTextsConfig EventMessageTextsConfig { get { return GetBACnetEventMessageTextsConfig(); } set { SetBACnetEventMessageTextsConfig(value); } }

        /// <summary>
        /// EventState is mandatory and typed BACnetEventState, without the underscore used by most
        /// value types. The same spelling is used in its getter cast and in its AddField call.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
        [PropertyOrder(26)]
        [Description("BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState { get { return GetBACnetEventState(); } set { SetBACnetEventState(value); } }

        /// <summary>
        /// EventTimeStamps is registered with number 130, well below its editor neighbours. Numbers
        /// are identifiers carried by BACnetTag and AddField, not positions, so display order comes
        /// only from PropertyOrder.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(31)]
        [Description("BACnet Type = BACnet_TREND_LOG_event_time_stamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TrendLogEventTimeStamps EventTimeStamps { get { return GetBACnetEventTimeStamps(); } set { SetBACnetEventTimeStamps(value); } }

        /// <summary>
        /// IntervalOffset, at order 19, follows AlignIntervals at order 18. Both are optional and
        /// stored under their own EnumChoice keys.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("interval-offset")]
        [BACnetTag(195)]
        [BACnetOptional(true)]
        [DisplayName("IntervalOffset*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned IntervalOffset { get { return GetBACnetIntervalOffset(); } set { SetBACnetIntervalOffset(value); } }

        /// <summary>
        /// LastNotifyRecord, RecordsSinceNotification and NotificationThreshold are optional
        /// BACnet_Unsigned32 values at orders 25, 24 and 23. Nothing in this class keeps them
        /// consistent with each other or with RecordCount, because each setter writes only its own
        /// key.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("last-notify-record")]
        [BACnetTag(173)]
        [BACnetOptional(true)]
        [DisplayName("LastNotifyRecord*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 LastNotifyRecord { get { return GetBACnetLastNotifyRecord(); } set { SetBACnetLastNotifyRecord(value); } }

        /// <summary>
        /// LogBuffer is mandatory and typed BACnet_TrendLogBuffer; its getter returns the base
        /// value for the LogBuffer key, cast to that type.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("log-buffer")]
        [BACnetTag(131)]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_TREND_LOG_log_buffer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TrendLogBuffer LogBuffer { get { return GetBACnetLogBuffer(); } set { SetBACnetLogBuffer(value); } }

        /// <summary>
        /// LogDeviceObjectProperty sits at order 8, right after StartTime and StopTime. It is the
        /// fifth AddField call, position 4, and 4 plus 4 gives 8.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("log-device-object-property")]
        [BACnetTag(132)]
        [BACnetOptional(true)]
        [DisplayName("LogDeviceObjectProperty*")]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DeviceObjectPropertyReference LogDeviceObjectProperty { get { return GetBACnetLogDeviceObjectProperty(); } set { SetBACnetLogDeviceObjectProperty(value); } }

        /// <summary>
        /// Worked example of the ordering rule: logging-type is the fourteenth AddField call, at
        /// zero-based position 13, and 13 plus 4 gives its PropertyOrder 17.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("logging-type")]
        [BACnetTag(197)]
        [PropertyOrder(17)]
        [Description("BACnet Type = BACnet_LoggingType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LoggingType LoggingType { get { return GetBACnetLoggingType(); } set { SetBACnetLoggingType(value); } }

        /// <summary>
        /// LogInterval is optional and typed BACnet_Unsigned; it appears at order 9, between
        /// LogDeviceObjectProperty and CovResubscriptionInterval.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("log-interval")]
        [BACnetTag(134)]
        [BACnetOptional(true)]
        [DisplayName("LogInterval*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned LogInterval { get { return GetBACnetLogInterval(); } set { SetBACnetLogInterval(value); } }

        /// <summary>
        /// NotificationClass has number 17 and order 27. Its getter and setter key on the
        /// EnumChoice member of the same name, not on the number, so the number acts only as
        /// metadata in this class.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(27)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass { get { return GetBACnetNotificationClass(); } set { SetBACnetNotificationClass(value); } }

        /// <summary>
        /// NotificationThreshold is stored independently of RecordsSinceNotification; no comparison
        /// between the two happens in this class.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notification-threshold")]
        [BACnetTag(137)]
        [BACnetOptional(true)]
        [DisplayName("NotificationThreshold*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 NotificationThreshold { get { return GetBACnetNotificationThreshold(); } set { SetBACnetNotificationThreshold(value); } }

        /// <summary>
        /// NotifyType, at order 30, comes between AckedTransitions and EventTimeStamps, both in the
        /// editor and in the AddField sequence.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(30)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType { get { return GetBACnetNotifyType(); } set { SetBACnetNotifyType(value); } }

        /// <summary>
        /// ProfileName has the highest PropertyOrder, 38, and is the last AddField call. A property
        /// appended to the list would take order 39 to keep the position-plus-4 rule intact.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(38)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName { get { return GetBACnetProfileName(); } set { SetBACnetProfileName(value); } }

        /// <summary>
        /// RecordCount and TotalRecordCount are separate mandatory BACnet_Unsigned32 values at
        /// orders 15 and 16. This class does not derive one from the other or from LogBuffer.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("record-count")]
        [BACnetTag(141)]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 RecordCount { get { return GetBACnetRecordCount(); } set { SetBACnetRecordCount(value); } }

        /// <summary>
        /// RecordsSinceNotification is optional; like every setter here, its setter stores the
        /// value and does nothing else.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("records-since-notification")]
        [BACnetTag(140)]
        [BACnetOptional(true)]
        [DisplayName("RecordsSinceNotification*")]
        [PropertyOrder(24)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 RecordsSinceNotification { get { return GetBACnetRecordsSinceNotification(); } set { SetBACnetRecordsSinceNotification(value); } }

        /// <summary>
        /// Reliability is optional and typed BACnetReliability, while StatusFlags is mandatory;
        /// each is stored under its own key.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability { get { return GetBACnetReliability(); } set { SetBACnetReliability(value); } }

        /// <summary>
        /// ReliabilityEvaluationInhibit, number 357, is at order 37, the last BACnet_Boolean in the
        /// list, just before ProfileName.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(37)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit { get { return GetBACnetReliabilityEvaluationInhibit(); } set { SetBACnetReliabilityEvaluationInhibit(value); } }

        /// <summary>
        /// StartTime and StopTime both use BACnet_DateTime at orders 6 and 7. No check here ties
        /// them together, so each can be set on its own.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("start-time")]
        [BACnetTag(142)]
        [BACnetOptional(true)]
        [DisplayName("StartTime*")]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime StartTime { get { return GetBACnetStartTime(); } set { SetBACnetStartTime(value); } }

        /// <summary>
        /// StatusFlags is mandatory, registered with number 111 and typed BACnetStatusFlags; its
        /// order, 21, places it after Trigger.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [PropertyOrder(21)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags { get { return GetBACnetStatusFlags(); } set { SetBACnetStatusFlags(value); } }

        /// <summary>
        /// StopTime mirrors StartTime in type, optional flag and attribute set, differing only in
        /// label, number 143 and order 7.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("stop-time")]
        [BACnetTag(143)]
        [BACnetOptional(true)]
        [DisplayName("StopTime*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime StopTime { get { return GetBACnetStopTime(); } set { SetBACnetStopTime(value); } }

        /// <summary>
        /// StopWhenFull is a mandatory BACnet_Boolean at order 12, next to BufferSize at 13 in the
        /// editor. Their values are held under independent keys in the base storage.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("stop-when-full")]
        [BACnetTag(144)]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean StopWhenFull { get { return GetBACnetStopWhenFull(); } set { SetBACnetStopWhenFull(value); } }

        /// <summary>
        /// TotalRecordCount is mandatory, number 145, order 16, and is written only through its own
        /// setter.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("total-record-count")]
        [BACnetTag(145)]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 TotalRecordCount { get { return GetBACnetTotalRecordCount(); } set { SetBACnetTotalRecordCount(value); } }

        /// <summary>
        /// Trigger is optional, at order 20. Writing it through this property only stores the value
        /// through SetIndexValue; this class takes no further action.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("trigger")]
        [BACnetTag(205)]
        [BACnetOptional(true)]
        [DisplayName("Trigger*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Trigger { get { return GetBACnetTrigger(); } set { SetBACnetTrigger(value); } }
        /// <summary>
        /// Each getter passes its EnumChoice key to the base GetIndexValue and casts the returned
        /// object to the property's type. The cast assumes a value of that type is stored under the
        /// key, and the object-typed setters below do not check this.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        public BACnet_Boolean GetBACnetAlignIntervals()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlignIntervals);
        }

        public BACnet_Unsigned32 GetBACnetBufferSize()
        {
            return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BufferSize);
        }

        public BACnet_ClientCov GetBACnetClientCovIncrement()
        {
            return (BACnet_ClientCov)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ClientCovIncrement);
        }

        public BACnet_Unsigned GetBACnetCovResubscriptionInterval()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovResubscriptionInterval);
        }

        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        public BACnet_Boolean GetBACnetEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Enable);
        }

        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public BACnet_TrendLogEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_TrendLogEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public BACnet_TrendLogEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_TrendLogEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        /// <summary>
        /// As in every getter and setter here, the EnumChoice key has the same name as the
        /// property, so renaming a property also means locating its key by that name.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public BACnet_TrendLogEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_TrendLogEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public BACnet_Unsigned GetBACnetIntervalOffset()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IntervalOffset);
        }

        public BACnet_Unsigned32 GetBACnetLastNotifyRecord()
        {
            return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastNotifyRecord);
        }

        public BACnet_TrendLogBuffer GetBACnetLogBuffer()
        {
            return (BACnet_TrendLogBuffer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LogBuffer);
        }

        public BACnet_DeviceObjectPropertyReference GetBACnetLogDeviceObjectProperty()
        {
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LogDeviceObjectProperty);
        }

        public BACnet_LoggingType GetBACnetLoggingType()
        {
            return (BACnet_LoggingType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LoggingType);
        }

        public BACnet_Unsigned GetBACnetLogInterval()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LogInterval);
        }

        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public BACnet_Unsigned32 GetBACnetNotificationThreshold()
        {
            return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationThreshold);
        }

        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        public BACnet_Unsigned32 GetBACnetRecordCount()
        {
            return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordCount);
        }

        public BACnet_Unsigned32 GetBACnetRecordsSinceNotification()
        {
            return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordsSinceNotification);
        }

        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public BACnet_DateTime GetBACnetStartTime()
        {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StartTime);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        public BACnet_DateTime GetBACnetStopTime()
        {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StopTime);
        }

        public BACnet_Boolean GetBACnetStopWhenFull()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StopWhenFull);
        }

        public BACnet_Unsigned32 GetBACnetTotalRecordCount()
        {
            return (BACnet_Unsigned32)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TotalRecordCount);
        }

        public BACnet_Boolean GetBACnetTrigger()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Trigger);
        }

        /// <summary>
        /// Setters take object rather than the property's type, so only the typed property setters
        /// narrow what can be stored; direct calls can pass any value, which goes to SetIndexValue
        /// as given.
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        public void SetBACnetAlignIntervals(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlignIntervals, aValue);
        }

        public void SetBACnetBufferSize(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BufferSize, aValue);
        }

        public void SetBACnetClientCovIncrement(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ClientCovIncrement, aValue);
        }

        public void SetBACnetCovResubscriptionInterval(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovResubscriptionInterval, aValue);
        }

        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        public void SetBACnetEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Enable, aValue);
        }

        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        public void SetBACnetIntervalOffset(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IntervalOffset, aValue);
        }

        public void SetBACnetLastNotifyRecord(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastNotifyRecord, aValue);
        }

        /// <summary>
        /// SetBACnetLogBuffer stores a value for the LogBuffer key as a whole; this class has no
        /// record-level update.
        /// </summary>
        public void SetBACnetLogBuffer(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LogBuffer, aValue);
        }

        public void SetBACnetLogDeviceObjectProperty(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LogDeviceObjectProperty, aValue);
        }

        public void SetBACnetLoggingType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LoggingType, aValue);
        }

        public void SetBACnetLogInterval(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LogInterval, aValue);
        }

        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        public void SetBACnetNotificationThreshold(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationThreshold, aValue);
        }

        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        public void SetBACnetRecordCount(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordCount, aValue);
        }

        public void SetBACnetRecordsSinceNotification(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordsSinceNotification, aValue);
        }

        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        public void SetBACnetStartTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StartTime, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        public void SetBACnetStopTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StopTime, aValue);
        }

        public void SetBACnetStopWhenFull(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StopWhenFull, aValue);
        }

        public void SetBACnetTotalRecordCount(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TotalRecordCount, aValue);
        }

        public void SetBACnetTrigger(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Trigger, aValue);
        }

        /// <summary>
        /// AsnType is created during the class's static initialization, so its field list exists
        /// before any code reads the field. It is an instance of the nested descriptor class that
        /// the protected constructor requires, named with the given class string.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("TREND-LOG");

        /// <summary>
        /// Extends the base descriptor with the trend-log field list. The constructor registers
        /// every field in a single pass, so any instance of this descriptor, whatever class name it
        /// receives, carries these thirty-five fields.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each call passes the label, the number, the value type's static descriptor, and
                // a flag that is true exactly where the property carries BACnetOptional(true).
                // Reading another type's AsnType makes the runtime initialize that type first,
                // unless its initialization is already under way. The calls run in PropertyOrder
                // sequence, not in numeric order.
                AddField("description"                   , 28, BACnet_CharacterString.AsnType, true );
                AddField("enable"                        ,133, BACnet_Boolean.AsnType, false );
                AddField("start-time"                    ,142, BACnet_DateTime.AsnType, true );
                AddField("stop-time"                     ,143, BACnet_DateTime.AsnType, true );
                AddField("log-device-object-property"    ,132, BACnet_DeviceObjectPropertyReference.AsnType, true );
                AddField("log-interval"                  ,134, BACnet_Unsigned.AsnType, true );
                AddField("cov-resubscription-interval"   ,128, BACnet_Unsigned.AsnType, true );
                AddField("client-cov-increment"          ,127, BACnet_ClientCov.AsnType, true );
                AddField("stop-when-full"                ,144, BACnet_Boolean.AsnType, false );
                AddField("buffer-size"                   ,126, BACnet_Unsigned32.AsnType, false );
                AddField("log-buffer"                    ,131, BACnet_TrendLogBuffer.AsnType, false );
                AddField("record-count"                  ,141, BACnet_Unsigned32.AsnType, false );
                AddField("total-record-count"            ,145, BACnet_Unsigned32.AsnType, false );
                AddField("logging-type"                  ,197, BACnet_LoggingType.AsnType, false );
                AddField("align-intervals"               ,193, BACnet_Boolean.AsnType, true );
                AddField("interval-offset"               ,195, BACnet_Unsigned.AsnType, true );
                AddField("trigger"                       ,205, BACnet_Boolean.AsnType, true );
                AddField("status-flags"                  ,111, BACnetStatusFlags.AsnType, false );
                AddField("reliability"                   ,103, BACnetReliability.AsnType, true );
                AddField("notification-threshold"        ,137, BACnet_Unsigned32.AsnType, true );
                AddField("records-since-notification"    ,140, BACnet_Unsigned32.AsnType, true );
                AddField("last-notify-record"            ,173, BACnet_Unsigned32.AsnType, true );
                AddField("event-state"                   , 36, BACnetEventState.AsnType, false );
                AddField("notification-class"            , 17, BACnet_Unsigned.AsnType, true );
                AddField("event-enable"                  , 35, BACnet_EventTransitionBits.AsnType, true );
                // acked-transitions is registered with number 0, the same value as its BACnetTag;
                // its place after event-enable follows its order, 29, not its number.
                AddField("acked-transitions"             ,  0, BACnet_EventTransitionBits.AsnType, true );
                AddField("notify-type"                   , 72, BACnet_NotifyType.AsnType, true );
                AddField("event-time-stamps"             ,130, BACnet_TrendLogEventTimeStamps.AsnType, true );
                AddField("event-message-texts"           ,351, BACnet_TrendLogEventMessageTexts.AsnType, true );
                AddField("event-message-texts-config"    ,352, BACnet_TrendLogEventMessageTextsConfig.AsnType, true );
                AddField("event-detection-enable"        ,353, BACnet_Boolean.AsnType, true );
                // The inhibit reference, 355, is added before the inhibit flag, 354, because the
                // list follows PropertyOrder, where the reference is 35 and the flag is 36.
                AddField("event-algorithm-inhibit-ref"   ,355, BACnet_ObjectPropertyReference.AsnType, true );
                AddField("event-algorithm-inhibit"       ,354, BACnet_Boolean.AsnType, true );
                AddField("reliability-evaluation-inhibit",357, BACnet_Boolean.AsnType, true );
                AddField("profile-name"                  ,168, BACnet_CharacterString.AsnType, true );
            }
        }
    }
}
