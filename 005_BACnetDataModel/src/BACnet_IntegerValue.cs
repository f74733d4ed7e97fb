/*
 * Models a BACnet object of type INTEGER-VALUE. Every public property stores its value in the base
 * object through GetIndexValue and SetIndexValue, keyed by a BACnet_PropertyIdentifier.EnumChoice
 * member. A nested TypeASN1 passes the same properties to AddField, each with its label, numeric
 * tag, value type and optional flag. A property's attributes repeat the label and tag that its
 * AddField call uses, so a property added, renamed or retagged must be changed in both places. The
 * static AsnType builds the field description once, during type initialization, and instances are
 * built from a TypeASN1 passed up to AbstractObject.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Adds no storage of its own: every property value lives in the base class and is reached by
    /// property identifier. The class therefore holds only accessors, editor attributes and the
    /// ASN.1 type description.
    /// </summary>
    public class BACnet_IntegerValue : AbstractObject
    {

        /// <summary>
        /// Shared type description for every INTEGER-VALUE object. Its constructor runs all the
        /// AddField calls below, so field metadata is built once per type, not once per instance.
        /// The name refers to the nested TypeASN1 declared further down, not to the inherited
        /// AbstractObject.TypeASN1.
        /// </summary>
        public static readonly BACnet_IntegerValue.TypeASN1 AsnType = new BACnet_IntegerValue.TypeASN1("INTEGER-VALUE");

        #region Class or property constructors

        /// <summary>
        /// Protected, so only derived classes or code inside this class can create an instance. The
        /// caller supplies the type description; nothing here adds to or checks it.
        /// </summary>
        protected BACnet_IntegerValue(BACnet_IntegerValue.TypeASN1 aTypeASN1) :
            base(aTypeASN1)
        {
        }

        #endregion

        #region BACnet Property definitions - set and get


        #region Property AckedTransitions

        /// <summary>
        /// Each property block follows one pattern. Category and Description group and annotate the
        /// property in a property grid. BACnetLabel and BACnetTag give the same name and number
        /// that the AddField call for this property uses; here the tag is 0, and the AddField call
        /// for acked-transitions also passes 0. BACnetOptional(true) goes with a trailing asterisk
        /// in DisplayName and with true as the last AddField argument. RefreshProperties.All makes
        /// the grid re-read every property after this one changes, so values set through other
        /// paths show at once.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
		[BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(21)]
        [DescriptionAttribute("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // Delegates to the public getter so that code holding the object and the property grid
            // read the value the same way.
            get { return GetBACnetAckedTransitions(); }
            // The setter receives a typed value but forwards it to a method that takes object; the
            // type is checked only here, at compile time, not by the method.
            set { SetBACnetAckedTransitions(value); }
        }
        #endregion
		
        #region Property CovIncrement

        /// <summary>
        /// Properties are declared in alphabetical order, but PropertyOrder follows the order of
        /// the AddField calls, starting at 4. CovIncrement is the tenth field registered, so it
        /// gets 4 + 9 = 13.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("cov-increment")]
        [BACnetTag(22)]
		[BACnetOptional(true)]
        [DisplayName("CovIncrement*")]
        [PropertyOrder(13)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned CovIncrement
        {
            get { return GetBACnetCovIncrement(); }
            set { SetBACnetCovIncrement(value); }
        }
        #endregion
		
        #region Property Deadband

        /// <summary>
        /// Deadband takes order 18, between LowLimit (17) and LimitEnable (19), which mirrors the
        /// order in which the constructor adds deadband, low-limit and limit-enable.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("deadband")]
        [BACnetTag(25)]
		[BACnetOptional(true)]
        [DisplayName("Deadband*")]
        [PropertyOrder(18)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Deadband
        {
            get { return GetBACnetDeadband(); }
            set { SetBACnetDeadband(value); }
        }
        #endregion
		
        #region Property Description

        /// <summary>
        /// Description is the first field passed to AddField and so has the lowest PropertyOrder,
        /// 4. A field added before it would need every later order value moved up by one.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
		[BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [DescriptionAttribute("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }
        #endregion
		
        #region Property EventAlgorithmInhibit

        /// <summary>
        /// The tag here (354) is lower than EventAlgorithmInhibitRef's (355), yet its order is
        /// higher (28 against 27). This is because ordering follows the AddField sequence, where
        /// the reference field is added first, not the tag number.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354)]
		[BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(28)]
        [DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get { return GetBACnetEventAlgorithmInhibit(); }
            set { SetBACnetEventAlgorithmInhibit(value); }
        }
        #endregion
		
        #region Property EventAlgorithmInhibitRef

        /// <summary>
        /// The value is a BACnet_ObjectPropertyReference, a compound type. Nothing in this class
        /// resolves the reference or links it to EventAlgorithmInhibit; both are stored as
        /// independent entries.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355)]
		[BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(27)]
        [DescriptionAttribute("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set { SetBACnetEventAlgorithmInhibitRef(value); }
        }
        #endregion
		
        #region Property EventDetectionEnable

        [CategoryAttribute("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
		[BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(26)]
        [DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }
        #endregion
		
        #region Property EventEnable

        /// <summary>
        /// EventEnable and AckedTransitions share the BACnet_EventTransitionBits type but are
        /// separate entries under different identifiers. Setting one does not change the other in
        /// this class.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
		[BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(20)]
        [DescriptionAttribute("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }
        #endregion
		
        #region Property EventMessageTexts

        /// <summary>
        /// The value type is specific to integer-value objects and has its own AsnType, which the
        /// constructor passes to AddField for tag 351. The Description text names it in a different
        /// form from the C# class name.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
		[BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(24)]
        [DescriptionAttribute("BACnet Type = BACnet_INTEGER_VALUE_event_message_texts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_IntegerValueEventMessageTexts EventMessageTexts
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }
        #endregion
		
        #region Property EventMessageTextsConfig

        /// <summary>
        /// Pairs with EventMessageTexts (order 24) at order 25. The two are stored separately, and
        /// no code here keeps their element counts in step.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
		[BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(25)]
        [DescriptionAttribute("BACnet Type = BACnet_INTEGER_VALUE_event_message_texts_config")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_IntegerValueEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }
        #endregion
		
        #region Property EventState

        /// <summary>
        /// BACnetEventState is spelled without the underscore used by most types here; the cast in
        /// GetBACnetEventState and the AsnType in AddField both use this same spelling.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
		[BACnetOptional(true)]
        [DisplayName("EventState*")]
        [PropertyOrder(7)]
        [DescriptionAttribute("BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }
        #endregion
		
        #region Property EventTimeStamps

        /// <summary>
        /// Uses tag 130, and its value type is the integer-value-specific time-stamp class whose
        /// AsnType the constructor registers.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
		[BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(23)]
        [DescriptionAttribute("BACnet Type = BACnet_INTEGER_VALUE_event_time_stamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_IntegerValueEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }
        #endregion
		
        #region Property HighLimit

        /// <summary>
        /// HighLimit and LowLimit are plain BACnet_Integer entries. Nothing in this class keeps
        /// LowLimit at or below HighLimit, or PresentValue between them, so any such rule must be
        /// applied by the caller.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("high-limit")]
        [BACnetTag(45)]
		[BACnetOptional(true)]
        [DisplayName("HighLimit*")]
        [PropertyOrder(16)]
        [DescriptionAttribute("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer HighLimit
        {
            get { return GetBACnetHighLimit(); }
            set { SetBACnetHighLimit(value); }
        }
        #endregion
		
        #region Property LimitEnable

        /// <summary>
        /// LimitEnable is stored apart from HighLimit and LowLimit. Clearing it here does not clear
        /// or change the limits themselves.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("limit-enable")]
        [BACnetTag(52)]
		[BACnetOptional(true)]
        [DisplayName("LimitEnable*")]
        [PropertyOrder(19)]
        [DescriptionAttribute("BACnet Type = BACnet_LimitEnable")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LimitEnable LimitEnable
        {
            get { return GetBACnetLimitEnable(); }
            set { SetBACnetLimitEnable(value); }
        }
        #endregion
		
        #region Property LowLimit

        [CategoryAttribute("BACnet")]
        [BACnetLabel("low-limit")]
        [BACnetTag(59)]
		[BACnetOptional(true)]
        [DisplayName("LowLimit*")]
        [PropertyOrder(17)]
        [DescriptionAttribute("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer LowLimit
        {
            get { return GetBACnetLowLimit(); }
            set { SetBACnetLowLimit(value); }
        }
        #endregion
		
        #region Property MaxPresValue

        /// <summary>
        /// MaxPresValue (order 32) and MinPresValue (order 31) are ordered as registered:
        /// min-pres-value is added before max-pres-value, although max-pres-value has the lower
        /// tag, 65 against 69.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("max-pres-value")]
        [BACnetTag(65)]
		[BACnetOptional(true)]
        [DisplayName("MaxPresValue*")]
        [PropertyOrder(32)]
        [DescriptionAttribute("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer MaxPresValue
        {
            get { return GetBACnetMaxPresValue(); }
            set { SetBACnetMaxPresValue(value); }
        }
        #endregion
		
        #region Property MinPresValue

        [CategoryAttribute("BACnet")]
        [BACnetLabel("min-pres-value")]
        [BACnetTag(69)]
		[BACnetOptional(true)]
        [DisplayName("MinPresValue*")]
        [PropertyOrder(31)]
        [DescriptionAttribute("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer MinPresValue
        {
            get { return GetBACnetMinPresValue(); }
            set { SetBACnetMinPresValue(value); }
        }
        #endregion
		
        #region Property NotificationClass

        /// <summary>
        /// NotificationClass is a BACnet_Unsigned number stored as given. This class does not look
        /// up or check any object with that number.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
		[BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(15)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }
        #endregion
		
        #region Property NotifyType

        [CategoryAttribute("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
		[BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(22)]
        [DescriptionAttribute("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }
        #endregion
		
        #region Property OutOfService

        /// <summary>
        /// OutOfService is an optional BACnet_Boolean entry; nothing in this class stops
        /// SetBACnetPresentValue or other setters while it is true.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("out-of-service")]
        [BACnetTag(81)]
		[BACnetOptional(true)]
        [DisplayName("OutOfService*")]
        [PropertyOrder(9)]
        [DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }
        #endregion
		
        #region Property PresentValue

        /// <summary>
        /// PresentValue is one of three required properties, with StatusFlags and Units. It has no
        /// BACnetOptional attribute and no DisplayName, so the grid shows the plain property name
        /// without the asterisk, and its AddField call passes false as the last argument.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("present-value")]
        [BACnetTag(85)]
        [PropertyOrder(5)]
        [DescriptionAttribute("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer PresentValue
        {
            // Reads the stored entry directly. Nothing here consults PriorityArray or
            // RelinquishDefault to work out the value.
            get { return GetBACnetPresentValue(); }
            // Writes the stored entry directly. Nothing here updates PriorityArray or checks the
            // value against MinPresValue, MaxPresValue or Resolution.
            set { SetBACnetPresentValue(value); }
        }
        #endregion
		
        #region Property PriorityArray

        /// <summary>
        /// PriorityArray is a separate entry from PresentValue and RelinquishDefault. Writing any
        /// one of the three leaves the other two unchanged in this class.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("priority-array")]
        [BACnetTag(87)]
		[BACnetOptional(true)]
        [DisplayName("PriorityArray*")]
        [PropertyOrder(11)]
        [DescriptionAttribute("BACnet Type = BACnet_PriorityArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            get { return GetBACnetPriorityArray(); }
            set { SetBACnetPriorityArray(value); }
        }
        #endregion
		
        #region Property ProfileName

        /// <summary>
        /// ProfileName is the last field added in the constructor and has the highest order, 34. A
        /// new field appended after it would take 35.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
		[BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(34)]
        [DescriptionAttribute("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }
        #endregion
		
        #region Property Reliability

        /// <summary>
        /// The Description attribute and the property type both name BACnetReliability, which, like
        /// BACnetEventState and BACnetStatusFlags, has no underscore after the prefix.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103)]
		[BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(8)]
        [DescriptionAttribute("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }
        #endregion
		
        #region Property ReliabilityEvaluationInhibit

        [CategoryAttribute("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
		[BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(30)]
        [DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }
        #endregion
		
        #region Property RelinquishDefault

        /// <summary>
        /// RelinquishDefault has the same BACnet_Integer type as PresentValue, so the casts in both
        /// getters accept a value of the same class.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("relinquish-default")]
        [BACnetTag(104)]
		[BACnetOptional(true)]
        [DisplayName("RelinquishDefault*")]
        [PropertyOrder(12)]
        [DescriptionAttribute("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer RelinquishDefault
        {
            get { return GetBACnetRelinquishDefault(); }
            set { SetBACnetRelinquishDefault(value); }
        }
        #endregion
		
        #region Property Resolution

        /// <summary>
        /// Resolution is stored as a BACnet_Integer like the limits. Nothing here rounds
        /// PresentValue to it.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("resolution")]
        [BACnetTag(106)]
		[BACnetOptional(true)]
        [DisplayName("Resolution*")]
        [PropertyOrder(33)]
        [DescriptionAttribute("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer Resolution
        {
            get { return GetBACnetResolution(); }
            set { SetBACnetResolution(value); }
        }
        #endregion
		
        #region Property StatusFlags

        /// <summary>
        /// StatusFlags is required: it has no BACnetOptional or DisplayName attribute, and its
        /// AddField call passes false.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        [DescriptionAttribute("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }
        #endregion
		
        #region Property TimeDelay

        /// <summary>
        /// TimeDelay (tag 113) and TimeDelayNormal (tag 356) are separate BACnet_Unsigned entries;
        /// setting one does not change the other.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("time-delay")]
        [BACnetTag(113)]
		[BACnetOptional(true)]
        [DisplayName("TimeDelay*")]
        [PropertyOrder(14)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }
        #endregion
		
        #region Property TimeDelayNormal

        [CategoryAttribute("BACnet")]
        [BACnetLabel("time-delay-normal")]
        [BACnetTag(356)]
		[BACnetOptional(true)]
        [DisplayName("TimeDelayNormal*")]
        [PropertyOrder(29)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get { return GetBACnetTimeDelayNormal(); }
            set { SetBACnetTimeDelayNormal(value); }
        }
        #endregion
		
        #region Property Units

        /// <summary>
        /// Units is the third required property and is declared last, yet its order is 10, because
        /// units is the seventh field added in the constructor: 4 + 6 = 10.
        /// </summary>
        [CategoryAttribute("BACnet")]
        [BACnetLabel("units")]
        [BACnetTag(117)]
        [PropertyOrder(10)]
        [DescriptionAttribute("BACnet Type = BACnet_EngineeringUnits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EngineeringUnits Units
        {
            get { return GetBACnetUnits(); }
            set { SetBACnetUnits(value); }
        }
        #endregion
		
        #endregion

		#region BACnet Property functions - get

        /// <summary>
        /// Each getter reads the base entry for one property identifier and casts it to that
        /// property's declared type. A stored value of another class makes the cast throw instead
        /// of converting. Each getter uses the same identifier as its matching setter, so a value
        /// written by a setter is read back by the getter of the same name.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // AckedTransitions and EventEnable are both cast to BACnet_EventTransitionBits but
            // read different identifiers, so they never return the same stored entry.
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
		
        public BACnet_Unsigned GetBACnetCovIncrement()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
        }
		
        public BACnet_Unsigned GetBACnetDeadband()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband);
        }
		
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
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
		
        public BACnet_IntegerValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_IntegerValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
		
        public BACnet_IntegerValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_IntegerValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }
		
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
		
        public BACnet_IntegerValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_IntegerValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
		
        public BACnet_Integer GetBACnetHighLimit()
        {
            // HighLimit, LowLimit, MaxPresValue, MinPresValue, PresentValue, RelinquishDefault and
            // Resolution are all cast to BACnet_Integer. Swapping the identifier in one of these
            // getters would still compile and run, silently returning the wrong property.
            return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit);
        }
		
        public BACnet_LimitEnable GetBACnetLimitEnable()
        {
            return (BACnet_LimitEnable)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable);
        }
		
        public BACnet_Integer GetBACnetLowLimit()
        {
            return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit);
        }
		
        public BACnet_Integer GetBACnetMaxPresValue()
        {
            return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue);
        }
		
        public BACnet_Integer GetBACnetMinPresValue()
        {
            return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue);
        }
		
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
		
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
		
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }
		
        public BACnet_Integer GetBACnetPresentValue()
        {
            // This getter backs both the PresentValue property and any direct caller, so a change
            // to how the present value is read belongs here.
            return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }
		
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }
		
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
		
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
		
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
		
        public BACnet_Integer GetBACnetRelinquishDefault()
        {
            return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }
		
        public BACnet_Integer GetBACnetResolution()
        {
            return (BACnet_Integer)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution);
        }
		
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
		
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }
		
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }
		
        public BACnet_EngineeringUnits GetBACnetUnits()
        {
            // Units is read like the optional properties. Being required affects only the AddField
            // flag and the attributes, not this accessor.
            return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units);
        }
		
		#endregion

		#region BACnet Property functions - set

        /// <summary>
        /// Each setter writes aValue to the base entry for one identifier. The parameter is object,
        /// so a caller that goes around the typed property can pass a value of any class; nothing
        /// in these methods checks it, and a wrong class shows up only as a cast exception in the
        /// matching getter.
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            // Uses the same identifier as GetBACnetAckedTransitions; the pair must change together
            // if the identifier changes.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }
		
        public void SetBACnetCovIncrement(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement, aValue);
        }
		
        public void SetBACnetDeadband(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband, aValue);
        }
		
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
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
		
        public void SetBACnetHighLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit, aValue);
        }
		
        public void SetBACnetLimitEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable, aValue);
        }
		
        public void SetBACnetLowLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit, aValue);
        }
		
        public void SetBACnetMaxPresValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, aValue);
        }
		
        public void SetBACnetMinPresValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue, aValue);
        }
		
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }
		
        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }
		
        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }
		
        public void SetBACnetPresentValue(object aValue)
        {
            // Writes PresentValue alone. Any related updates to StatusFlags, EventState or
            // PriorityArray are not made by this method.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }
		
        public void SetBACnetPriorityArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }
		
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
		
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }
		
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }
		
        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }
		
        public void SetBACnetResolution(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution, aValue);
        }
		
        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }
		
        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }
		
        public void SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }
		
        public void SetBACnetUnits(object aValue)
        {
            // The last setter, for the required Units property. Like every other setter it passes
            // the value straight to SetIndexValue.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units, aValue);
        }
		
		#endregion

		#region ASN1

		/// <summary>
		/// Type (header) information used to parse, encode, decode, copy this Class
        /// in a very generic method.
		/// </summary>
		/// 
        public class TypeASN1 : AbstractObject.TypeASN1
		{
			#region Class or property constructors

			/// <summary>
			/// Describes the fields of an INTEGER-VALUE object for the base type's generic
			/// handling. Each AddField call passes the label, the same tag as the property's
			/// BACnetTag, the value type's AsnType and an optional flag; three calls, for
			/// present-value, status-flags and units, pass false. The call order sets each
			/// property's PropertyOrder: the first field, description, is 4, and each later call
			/// adds one, up to profile-name at 34. Reordering or inserting calls without
			/// renumbering the PropertyOrder attributes breaks that match.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// description (no mask)
				AddField("description", 28, BACnet_CharacterString.AsnType, true);

				// present-value (no mask)
				AddField("present-value", 85, BACnet_Integer.AsnType, false);

				// status-flags (no mask)
				AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);

				// event-state (no mask)
				AddField("event-state", 36, BACnetEventState.AsnType, true);

				// reliability (no mask)
				AddField("reliability", 103, BACnetReliability.AsnType, true);

				// out-of-service (no mask)
				AddField("out-of-service", 81, BACnet_Boolean.AsnType, true);

				// units (no mask)
				AddField("units", 117, BACnet_EngineeringUnits.AsnType, false);

				// priority-array (no mask)
				AddField("priority-array", 87, BACnet_PriorityArray.AsnType, true);

				// relinquish-default (no mask)
				AddField("relinquish-default", 104, BACnet_Integer.AsnType, true);

				// cov-increment (no mask)
				AddField("cov-increment", 22, BACnet_Unsigned.AsnType, true);

				// time-delay (no mask)
				AddField("time-delay", 113, BACnet_Unsigned.AsnType, true);

				// notification-class (no mask)
				AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);

				// high-limit (no mask)
				AddField("high-limit", 45, BACnet_Integer.AsnType, true);

				// low-limit (no mask)
				AddField("low-limit", 59, BACnet_Integer.AsnType, true);

				// deadband (no mask)
				AddField("deadband", 25, BACnet_Unsigned.AsnType, true);

				// limit-enable (no mask)
				AddField("limit-enable", 52, BACnet_LimitEnable.AsnType, true);

				// event-enable (no mask)
				AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);

				// acked-transitions (no mask)
				AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);

				// notify-type (no mask)
				AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);

				// event-time-stamps (no mask)
				AddField("event-time-stamps", 130, BACnet_IntegerValueEventTimeStamps.AsnType, true);

				// event-message-texts (no mask)
				AddField("event-message-texts", 351, BACnet_IntegerValueEventMessageTexts.AsnType, true);

				// event-message-texts-config (no mask)
				AddField("event-message-texts-config", 352, BACnet_IntegerValueEventMessageTextsConfig.AsnType, true);

				// event-detection-enable (no mask)
				AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);

				// event-algorithm-inhibit-ref (no mask)
				AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);

				// event-algorithm-inhibit (no mask)
				AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);

				// time-delay-normal (no mask)
				AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true);

				// reliability-evaluation-inhibit (no mask)
				AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);

				// min-pres-value (no mask)
				AddField("min-pres-value", 69, BACnet_Integer.AsnType, true);

				// max-pres-value (no mask)
				AddField("max-pres-value", 65, BACnet_Integer.AsnType, true);

				// resolution (no mask)
				AddField("resolution", 106, BACnet_Integer.AsnType, true);

				// profile-name (no mask)
				AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
			}

			#endregion
		}

		#endregion
	}
}
