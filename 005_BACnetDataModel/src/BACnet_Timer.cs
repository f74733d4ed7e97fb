/*
 * Models a BACnet Timer object as a property bag. Every timer property is read and written through
 * the inherited GetIndexValue and SetIndexValue methods, keyed by a BACnet_PropertyIdentifier
 * choice. Typed helper pairs wrap those calls. The public properties route through the helpers and
 * carry System.ComponentModel attributes for display in a property grid, along with BACnet
 * attributes for label, tag and optional flag. The nested TypeASN1 descriptor, built once into the
 * static AsnType, registers the same 36 properties in the same order, each with a value type and
 * an optional flag. PresentValue, StatusFlags, TimerState and TimerRunning are the only four not
 * marked optional in either place.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// The class declares no fields of its own. All property values are reached through the
    /// inherited index accessors, so this class only adds typed access to them and the static
    /// descriptor that lists which properties a timer has.
    /// </summary>
    public class BACnet_Timer : AbstractObject
    {
        /// <summary>
        /// The constructor is protected, so only this class or a derived one can call it. Inside
        /// BACnet_Timer the name TypeASN1 resolves to the nested descriptor below rather than the
        /// inherited AbstractObject.TypeASN1, so the caller must pass a BACnet_Timer.TypeASN1 such
        /// as AsnType. The descriptor goes straight to the base constructor and the body adds
        /// nothing.
        /// </summary>
        protected BACnet_Timer(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }

        #region Helper functions
        /// <summary>
        /// Each helper pair forwards one identifier choice to the inherited accessors. The getter
        /// casts the stored object to the type registered for that property in TypeASN1; for
        /// example, Description is added with BACnet_CharacterString.AsnType and read back as
        /// BACnet_CharacterString. If the stored object is of another type, the explicit cast
        /// throws InvalidCastException.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription() => (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        /// <summary>
        /// Setters take object rather than the property's own type, so nothing in this method
        /// checks the value. A mismatch shows up only when the typed getter later casts it, which
        /// makes the typed public property the compile-time-checked way to write.
        /// </summary>
        public void SetBACnetDescription(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        /// <summary>
        /// PresentValue is cast to BACnet_Unsigned, a type shared with eight other properties. The
        /// cast alone therefore cannot tell whether the right identifier was passed; only the
        /// identifier argument keeps these properties apart.
        /// </summary>
        public BACnet_Unsigned GetBACnetPresentValue() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        public void SetBACnetPresentValue(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        /// <summary>
        /// StatusFlags, EventState and Reliability cast to types spelled without the underscore
        /// that most other types here use. The cast must name the type exactly as the descriptor
        /// registers it, or reads fail at run time.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags() => (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        public void SetBACnetStatusFlags(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        public BACnetEventState GetBACnetEventState() => (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        public void SetBACnetEventState(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        public BACnetReliability GetBACnetReliability() => (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        public void SetBACnetReliability(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        public BACnet_Boolean GetBACnetOutOfService() => (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        public void SetBACnetOutOfService(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        /// <summary>
        /// TimerState and TimerRunning, together with PresentValue and StatusFlags, are the four
        /// properties registered with false as the optional flag. Removing or renaming any of their
        /// helpers also breaks the required property that calls it.
        /// </summary>
        public BACnet_TimerState GetBACnetTimerState() => (BACnet_TimerState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimerState);
        public void SetBACnetTimerState(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimerState, aValue);
        public BACnet_Boolean GetBACnetTimerRunning() => (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimerRunning);
        public void SetBACnetTimerRunning(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimerRunning, aValue);
        /// <summary>
        /// UpdateTime and ExpirationTime both cast to BACnet_DateTime. Swapping their identifiers
        /// would still compile and cast without error, so the identifier passed is the only thing
        /// that separates them.
        /// </summary>
        public BACnet_DateTime GetBACnetUpdateTime() => (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateTime);
        public void SetBACnetUpdateTime(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateTime, aValue);
        /// <summary>
        /// LastStateChange is the only property read as BACnet_TimerTransition. Its getter cast,
        /// the property type and the descriptor entry must all change together.
        /// </summary>
        public BACnet_TimerTransition GetBACnetLastStateChange() => (BACnet_TimerTransition)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastStateChange);
        public void SetBACnetLastStateChange(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastStateChange, aValue);
        public BACnet_DateTime GetBACnetExpirationTime() => (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExpirationTime);
        public void SetBACnetExpirationTime(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExpirationTime, aValue);
        public BACnet_Unsigned GetBACnetInitialTimeout() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InitialTimeout);
        public void SetBACnetInitialTimeout(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InitialTimeout, aValue);
        public BACnet_Unsigned GetBACnetDefaultTimeout() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DefaultTimeout);
        public void SetBACnetDefaultTimeout(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DefaultTimeout, aValue);
        public BACnet_Unsigned GetBACnetMinPresValue() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue);
        public void SetBACnetMinPresValue(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue, aValue);
        public BACnet_Unsigned GetBACnetMaxPresValue() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue);
        public void SetBACnetMaxPresValue(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, aValue);
        public BACnet_Unsigned GetBACnetResolution() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution);
        public void SetBACnetResolution(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution, aValue);
        /// <summary>
        /// StateChangeValues, ListOfObjectPropertyReferences and PriorityForWriting use
        /// timer-specific wrapper types prefixed BACnet_Timer rather than generic ones. Each
        /// getter's cast must name the same wrapper whose AsnType is passed for that entry in the
        /// descriptor.
        /// </summary>
        public BACnet_TimerStateChangeValues GetBACnetStateChangeValues() => (BACnet_TimerStateChangeValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StateChangeValues);
        public void SetBACnetStateChangeValues(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StateChangeValues, aValue);
        public BACnet_TimerListOfObjectPropertyReferences GetBACnetListOfObjectPropertyReferences() => (BACnet_TimerListOfObjectPropertyReferences)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ListOfObjectPropertyReferences);
        public void SetBACnetListOfObjectPropertyReferences(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ListOfObjectPropertyReferences, aValue);
        public BACnet_TimerPriorityForWriting GetBACnetPriorityForWriting() => (BACnet_TimerPriorityForWriting)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting);
        public void SetBACnetPriorityForWriting(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting, aValue);
        public BACnet_Boolean GetBACnetEventDetectionEnable() => (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        public void SetBACnetEventDetectionEnable(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        public BACnet_Unsigned GetBACnetNotificationClass() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        public void SetBACnetNotificationClass(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        public BACnet_Unsigned GetBACnetTimeDelay() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        public void SetBACnetTimeDelay(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        public BACnet_Unsigned GetBACnetTimeDelayNormal() => (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        public void SetBACnetTimeDelayNormal(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        /// <summary>
        /// AlarmValues also uses a timer-specific wrapper. Code that stores a generic list or array
        /// type under this identifier would fail the cast here.
        /// </summary>
        public BACnet_TimerAlarmValues GetBACnetAlarmValues() => (BACnet_TimerAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues);
        public void SetBACnetAlarmValues(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue);
        /// <summary>
        /// EventEnable and AckedTransitions both cast to BACnet_EventTransitionBits. As with the
        /// two date-time properties, a mixed-up identifier between them passes the cast unnoticed.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable() => (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        public void SetBACnetEventEnable(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        public BACnet_EventTransitionBits GetBACnetAckedTransitions() => (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        public void SetBACnetAckedTransitions(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        public BACnet_NotifyType GetBACnetNotifyType() => (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        public void SetBACnetNotifyType(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        /// <summary>
        /// EventTimeStamps, EventMessageTexts and EventMessageTextsConfig each have their own timer
        /// wrapper type. The three getters and their descriptor entries must stay in step one by
        /// one.
        /// </summary>
        public BACnet_TimerEventTimeStamps GetBACnetEventTimeStamps() => (BACnet_TimerEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        public void SetBACnetEventTimeStamps(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        public BACnet_TimerEventMessageTexts GetBACnetEventMessageTexts() => (BACnet_TimerEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        public void SetBACnetEventMessageTexts(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        public BACnet_TimerEventMessageTextsConfig GetBACnetEventMessageTextsConfig() => (BACnet_TimerEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        public void SetBACnetEventMessageTextsConfig(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        /// <summary>
        /// EventAlgorithmInhibitRef is cast to the generic BACnet_ObjectPropertyReference. Its
        /// partner EventAlgorithmInhibit, just below, is a separate identifier read as
        /// BACnet_Boolean, so setting one does not go through the other's accessor.
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef() => (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        public void SetBACnetEventAlgorithmInhibitRef(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit() => (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        public void SetBACnetEventAlgorithmInhibit(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() => (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        public void SetBACnetReliabilityEvaluationInhibit(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        /// <summary>
        /// Tags is read through the timer-specific BACnet_TimerTags wrapper, matching the AsnType
        /// passed for it in the descriptor.
        /// </summary>
        public BACnet_TimerTags GetBACnetTags() => (BACnet_TimerTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        public void SetBACnetTags(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        /// <summary>
        /// ProfileLocation and ProfileName share BACnet_CharacterString with Description, which
        /// makes three string-typed properties told apart only by identifier.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileLocation() => (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        public void SetBACnetProfileLocation(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        public BACnet_CharacterString GetBACnetProfileName() => (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        public void SetBACnetProfileName(object aValue) => SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);

        #endregion

        #region Properties
        /// <summary>
        /// Category, DisplayName, Description and RefreshProperties come from System.ComponentModel
        /// and shape how a property grid shows the entry. BACnetLabel, BACnetTag, BACnetOptional
        /// and PropertyOrder carry the BACnet name, the identifier cast to uint, the optional flag
        /// and the display position. A trailing asterisk in DisplayName appears on exactly the
        /// properties marked BACnetOptional(true).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Description)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // The getter goes through the helper rather than calling GetIndexValue directly, so
            // the property and the helper pair always use the same identifier and cast. Changing a
            // value type means updating the helper, the property type and the descriptor entry
            // together.
            get { return GetBACnetDescription(); }
            // Because of RefreshProperties.All, a property grid requeries every property after an
            // edit here, so one write redraws the whole object rather than one row.
            set { SetBACnetDescription(value); }
        }
        /// <summary>
        /// PresentValue has neither BACnetOptional nor DisplayName. A grid therefore shows it under
        /// its property name without an asterisk, matching its false flag in the descriptor.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PresentValue
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }
        /// <summary>
        /// PropertyOrder values rise by one per property, from 4 on Description to 39 on
        /// ProfileName, in the same sequence as the AddField calls. Inserting a property in the
        /// middle means renumbering every property after it to keep the grid order and the
        /// descriptor order aligned.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }
        /// <summary>
        /// EventState is the first optional property after the required StatusFlags. Its optional
        /// status shows in three places, BACnetOptional(true), the asterisk in DisplayName and true
        /// in its AddField call, and all three must agree.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventState)]
        [BACnetOptional(true)]
        [DisplayName("EventState*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnetEventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Reliability)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService)]
        [BACnetOptional(true)]
        [DisplayName("OutOfService*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }
        /// <summary>
        /// TimerState is required, at order 10. It has no asterisk and is registered with false,
        /// like PresentValue and StatusFlags.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("TimerState")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimerState)]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_TimerState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerState TimerState
        {
            get { return GetBACnetTimerState(); }
            set { SetBACnetTimerState(value); }
        }
        /// <summary>
        /// TimerRunning is the last of the four required properties, at order 11. Every property
        /// after it is marked optional.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("TimerRunning")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimerRunning)]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean TimerRunning
        {
            get { return GetBACnetTimerRunning(); }
            set { SetBACnetTimerRunning(value); }
        }
        /// <summary>
        /// UpdateTime is optional and typed BACnet_DateTime, like ExpirationTime at order 14.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("UpdateTime")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.UpdateTime)]
        [BACnetOptional(true)]
        [DisplayName("UpdateTime*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime UpdateTime
        {
            get { return GetBACnetUpdateTime(); }
            set { SetBACnetUpdateTime(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("LastStateChange")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LastStateChange)]
        [BACnetOptional(true)]
        [DisplayName("LastStateChange*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_TimerTransition")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerTransition LastStateChange
        {
            get { return GetBACnetLastStateChange(); }
            set { SetBACnetLastStateChange(value); }
        }
        /// <summary>
        /// ExpirationTime reads and writes only its own identifier. Nothing in this class derives
        /// it from UpdateTime or any timeout value.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ExpirationTime")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ExpirationTime)]
        [BACnetOptional(true)]
        [DisplayName("ExpirationTime*")]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime ExpirationTime
        {
            get { return GetBACnetExpirationTime(); }
            set { SetBACnetExpirationTime(value); }
        }
        /// <summary>
        /// InitialTimeout and DefaultTimeout are stored as separate BACnet_Unsigned values. Writing
        /// one here never changes the other or PresentValue, since each setter touches a single
        /// identifier.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("InitialTimeout")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.InitialTimeout)]
        [BACnetOptional(true)]
        [DisplayName("InitialTimeout*")]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned InitialTimeout
        {
            get { return GetBACnetInitialTimeout(); }
            set { SetBACnetInitialTimeout(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("DefaultTimeout")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DefaultTimeout)]
        [BACnetOptional(true)]
        [DisplayName("DefaultTimeout*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned DefaultTimeout
        {
            get { return GetBACnetDefaultTimeout(); }
            set { SetBACnetDefaultTimeout(value); }
        }
        /// <summary>
        /// MinPresValue and MaxPresValue are independent entries. Nothing in this class compares
        /// them with each other or with PresentValue, so a minimum above the maximum is stored as
        /// given.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("MinPresValue")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MinPresValue)]
        [BACnetOptional(true)]
        [DisplayName("MinPresValue*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned MinPresValue
        {
            get { return GetBACnetMinPresValue(); }
            set { SetBACnetMinPresValue(value); }
        }
        /// <summary>
        /// MaxPresValue sits at order 18, directly after MinPresValue, so a grid lists the pair
        /// together.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("MaxPresValue")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MaxPresValue)]
        [BACnetOptional(true)]
        [DisplayName("MaxPresValue*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned MaxPresValue
        {
            get { return GetBACnetMaxPresValue(); }
            set { SetBACnetMaxPresValue(value); }
        }
        /// <summary>
        /// Resolution is another independent BACnet_Unsigned. Writing it does not rescale any other
        /// stored value in this class.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Resolution")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Resolution)]
        [BACnetOptional(true)]
        [DisplayName("Resolution*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Resolution
        {
            get { return GetBACnetResolution(); }
            set { SetBACnetResolution(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("StateChangeValues")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.StateChangeValues)]
        [BACnetOptional(true)]
        [DisplayName("StateChangeValues*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = BACnet_TimerStateChangeValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerStateChangeValues StateChangeValues
        {
            get { return GetBACnetStateChangeValues(); }
            set { SetBACnetStateChangeValues(value); }
        }
        /// <summary>
        /// The getter returns whatever object is stored under this identifier, cast to the timer
        /// wrapper, and the setter replaces that object. There is no per-element add or remove
        /// here.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ListOfObjectPropertyReferences")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ListOfObjectPropertyReferences)]
        [BACnetOptional(true)]
        [DisplayName("ListOfObjectPropertyReferences*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = BACnet_TimerListOfObjectPropertyReferences")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerListOfObjectPropertyReferences ListOfObjectPropertyReferences
        {
            get { return GetBACnetListOfObjectPropertyReferences(); }
            set { SetBACnetListOfObjectPropertyReferences(value); }
        }
        /// <summary>
        /// PriorityForWriting is typed as the timer wrapper BACnet_TimerPriorityForWriting rather
        /// than a plain unsigned type, matching its descriptor entry.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PriorityForWriting")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting)]
        [BACnetOptional(true)]
        [DisplayName("PriorityForWriting*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnet_TimerPriorityForWriting")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerPriorityForWriting PriorityForWriting
        {
            get { return GetBACnetPriorityForWriting(); }
            set { SetBACnetPriorityForWriting(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(24)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("TimeDelay")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelay*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("TimeDelayNormal")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelayNormal*")]
        [PropertyOrder(26)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get { return GetBACnetTimeDelayNormal(); }
            set { SetBACnetTimeDelayNormal(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("AlarmValues")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AlarmValues)]
        [BACnetOptional(true)]
        [DisplayName("AlarmValues*")]
        [PropertyOrder(27)]
        [Description("BACnet Type = BACnet_TimerAlarmValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerAlarmValues AlarmValues
        {
            get { return GetBACnetAlarmValues(); }
            set { SetBACnetAlarmValues(value); }
        }
        /// <summary>
        /// EventEnable and AckedTransitions, at orders 28 and 29, share BACnet_EventTransitionBits.
        /// Each setter writes only its own identifier.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(28)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(29)]
        [Description("BACnet Type = ")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(30)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(31)]
        [Description("BACnet Type = BACnet_TimerEventTimeStamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(32)]
        [Description("BACnet Type = BACnet_TimerEventMessageTexts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerEventMessageTexts EventMessageTexts
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(33)]
        [Description("BACnet Type = BACnet_TimerEventMessageTextsConfig")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }
        /// <summary>
        /// EventAlgorithmInhibitRef and EventAlgorithmInhibit are stored separately. Setting the
        /// reference does not update the Boolean in this class.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibitRef")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(34)]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set { SetBACnetEventAlgorithmInhibitRef(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibit")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(35)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get { return GetBACnetEventAlgorithmInhibit(); }
            set { SetBACnetEventAlgorithmInhibit(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(36)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Tags)]
        [BACnetOptional(true)]
        [DisplayName("Tags*")]
        [PropertyOrder(37)]
        [Description("BACnet Type = BACnet_TimerTags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimerTags Tags
        {
            get { return GetBACnetTags(); }
            set { SetBACnetTags(value); }
        }
        [Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation)]
        [BACnetOptional(true)]
        [DisplayName("ProfileLocation*")]
        [PropertyOrder(38)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation
        {
            get { return GetBACnetProfileLocation(); }
            set { SetBACnetProfileLocation(value); }
        }
        /// <summary>
        /// ProfileName is the last property, at order 39, and matches the last AddField call.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(39)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }
        #endregion

        #region ASN
        /// <summary>
        /// AsnType is created once, when the BACnet_Timer type is initialised. Its constructor
        /// reads the AsnType of every listed value type, so those types' static initialisers run
        /// before this one completes.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("TIMER");

        /// <summary>
        /// The nested descriptor extends the base descriptor with the timer's property table.
        /// Declaring it here hides the inherited AbstractObject.TypeASN1 name throughout
        /// BACnet_Timer, including in the constructor's parameter type.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// The constructor makes one AddField call per property, passing a name, a number, the
            /// value type's descriptor and a Boolean. The calls run in the same order as the
            /// PropertyOrder sequence, and the Boolean is true for exactly the properties the class
            /// marks BACnetOptional(true).
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each name string matches the property name and its BACnetLabel text exactly. The
                // descriptor and the attribute metadata are separate copies of the same list, so a
                // rename must update both.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                // False here and on StatusFlags, TimerState and TimerRunning marks the four
                // entries that have no BACnetOptional attribute.
                AddField("PresentValue", 85, BACnet_Unsigned.AsnType, false);
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                AddField("EventState", 36, BACnetEventState.AsnType, true);
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, true);
                AddField("TimerState", 398, BACnet_TimerState.AsnType, false);
                AddField("TimerRunning", 397, BACnet_Boolean.AsnType, false);
                AddField("UpdateTime", 189, BACnet_DateTime.AsnType, true);
                AddField("LastStateChange", 395, BACnet_TimerTransition.AsnType, true);
                AddField("ExpirationTime", 270, BACnet_DateTime.AsnType, true);
                // BACnet_Unsigned.AsnType is passed for nine entries: PresentValue,
                // InitialTimeout, DefaultTimeout, MinPresValue, MaxPresValue, Resolution,
                // NotificationClass, TimeDelay and TimeDelayNormal. Each must have a getter that
                // casts to BACnet_Unsigned.
                AddField("InitialTimeout", 394, BACnet_Unsigned.AsnType, true);
                AddField("DefaultTimeout", 393, BACnet_Unsigned.AsnType, true);
                AddField("MinPresValue", 69, BACnet_Unsigned.AsnType, true);
                AddField("MaxPresValue", 65, BACnet_Unsigned.AsnType, true);
                AddField("Resolution", 106, BACnet_Unsigned.AsnType, true);
                // From here through PriorityForWriting, and again for AlarmValues, the event
                // texts, time stamps and Tags, the entry uses a timer-specific wrapper type. The
                // matching getters cast to these same wrappers.
                AddField("StateChangeValues", 396, BACnet_TimerStateChangeValues.AsnType, true);
                AddField("ListOfObjectPropertyReferences", 54, BACnet_TimerListOfObjectPropertyReferences.AsnType, true);
                AddField("PriorityForWriting", 88, BACnet_TimerPriorityForWriting.AsnType, true);
                // BACnet_Boolean.AsnType covers five entries: OutOfService, TimerRunning,
                // EventDetectionEnable, EventAlgorithmInhibit and ReliabilityEvaluationInhibit.
                // All five getters cast to BACnet_Boolean.
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
                AddField("TimeDelay", 113, BACnet_Unsigned.AsnType, true);
                AddField("TimeDelayNormal", 356, BACnet_Unsigned.AsnType, true);
                AddField("AlarmValues", 7, BACnet_TimerAlarmValues.AsnType, true);
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
                AddField("EventTimeStamps", 130, BACnet_TimerEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts", 351, BACnet_TimerEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", 352, BACnet_TimerEventMessageTextsConfig.AsnType, true);
                AddField("EventAlgorithmInhibitRef", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("EventAlgorithmInhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                // Tags keeps its place between ReliabilityEvaluationInhibit and ProfileLocation,
                // matching PropertyOrder 37 on the property.
                AddField("Tags", 486, BACnet_TimerTags.AsnType, true);
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);
                // This is the last of 36 registrations, one for each of the 36 public properties
                // and 36 helper pairs. Adding a property therefore means adding a helper pair, an
                // attributed property and an AddField call, all at the same position.
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        }
        #endregion
    }
}
