using System;
using System.ComponentModel;

namespace BACnetDataModel {
  /// <summary>
  /// BACnet data type EVENT-ENROLLMENT
  /// </summary>
  public class BACnet_EventEnrollment : AbstractObject
  {
    /// <summary>
    /// ASN.1 type EVENT-ENROLLMENT
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-ENROLLMENT");
    /// <summary>
    /// BACnet data type EVENT-ENROLLMENT
    /// </summary>
    public class TypeASN1 : AbstractObject.TypeASN1 {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="aClassName">Name of the class, where this instance belongs to</param>
      public TypeASN1(string aClassName) : base(aClassName) {
        // Each field is registered with its name, its BACnet property tag, its value type and
        // whether it is optional. The tag and the optional flag must match the BACnetTag and
        // BACnetOptional attributes on the property of the same name, so change both together.
        // Fields are listed in this order here, not in tag order and not in PropertyOrder.
        AddField("Description", 28, BACnet_CharacterString.AsnType, true);
        AddField("EventType", 37, BACnet_EventType.AsnType, false);
        AddField("NotifyType", 72, BACnet_NotifyType.AsnType, false);
        AddField("EventParameters", 83, BACnet_EventParameter.AsnType, false);
        AddField("ObjectPropertyReference", 78, BACnet_DeviceObjectPropertyReference.AsnType, false);
        AddField("EventState", 36, BACnetEventState.AsnType, false);
        AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, false);
        // The tag here is 0, the same as BACnetTag(0) on AckedTransitions. Keep the two in step if
        // either changes.
        AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, false);
        AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, false);
        AddField("EventTimeStamps", 130, BACnet_EventEnrollmentEventTimeStamps.AsnType, false);
        // The three optional fields of the helper array types are registered with true. Their
        // properties carry BACnetOptional(true) and an asterisk in DisplayName.
        AddField("EventMessageTexts", 351, BACnet_EventEnrollmentEventMessageTexts.AsnType, true);
        AddField("EventMessageTextsConfig", 352, BACnet_EventEnrollmentEventMessageTextsConfig.AsnType, true);
        AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, false);
        // EventAlgorithmInhibitRef (355) is registered before EventAlgorithmInhibit (354). The
        // order of these calls does not follow the tag numbers.
        AddField("EventAlgorithmInhibitRef", 355, BACnet_ObjectPropertyReference.AsnType, true);
        // This is optional here, while EventDetectionEnable above is registered as required. Its
        // property attributes mirror that.
        AddField("EventAlgorithmInhibit", 354, BACnet_Boolean.AsnType, true);
        AddField("TimeDelayNormal", 356, BACnet_Unsigned.AsnType, true);
        // StatusFlags and Reliability are required fields, so their properties have no asterisk
        // and no BACnetOptional attribute.
        AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
        AddField("Reliability", 103, BACnetReliability.AsnType, false);
        AddField("FaultType", 359, BACnet_FaultType.AsnType, true);
        AddField("FaultParameters", 358, BACnet_FaultParameter.AsnType, true);
        AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
        AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aTypeASN1">ASN.1 type of the object</param>
    protected BACnet_EventEnrollment(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    /// <summary>
    /// Get the value of property AckedTransitions
    /// </summary>
    /// <returns>EventTransitionBits</returns>
    public BACnet_EventTransitionBits GetBACnetAckedTransitions() {
      // The setters accept any Object, so a value of the wrong type is not rejected when it is
      // set. It fails at this cast when it is read back, and the same holds for every getter in
      // this class.
      return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
    }

    /// <summary>
    /// Set the value of property AckedTransitions
    /// </summary>
    /// <param name="aValue">EventTransitionBits</param>
    public void SetBACnetAckedTransitions(Object aValue) {
      // The value is stored under the property identifier, not under the tag number given in the
      // attributes. Getter and setter must use the same identifier.
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
    }

    /// <summary>
    /// Property: BACnet type EventTransitionBits
    /// </summary>
    [Category("BACnet"), BACnetLabel("AckedTransitions"), BACnetTag(0), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_EventTransitionBits"), PropertyOrder(11)] 
    public BACnet_EventTransitionBits AckedTransitions { 
      // The getter reads the stored value again on every call, so the property grid always shows
      // the current value.
      get { return GetBACnetAckedTransitions(); }
      // RefreshProperties.All makes a property grid requery every property after this one is
      // edited. Edits that change other stored values then become visible.
      set { SetBACnetAckedTransitions(value); }
    }

    /// <summary>
    /// Get the value of property Description
    /// </summary>
    /// <returns>CharacterString</returns>
    public BACnet_CharacterString GetBACnetDescription() {
      // Description is optional (tag 28). The getter returns whatever the store holds under this
      // identifier, cast to CharacterString.
      return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
    }

    /// <summary>
    /// Set the value of property Description
    /// </summary>
    /// <param name="aValue">CharacterString</param>
    public void SetBACnetDescription(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
    }

    /// <summary>
    /// Property: BACnet type CharacterString
    /// </summary>
    [Category("BACnet"), BACnetLabel("Description"), BACnetTag(28), 
    BACnetOptional(true), DisplayName("Description*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_CharacterString"), PropertyOrder(4)] 
    public BACnet_CharacterString Description { 
      get { return GetBACnetDescription(); }
      set { SetBACnetDescription(value); }
    }

    /// <summary>
    /// Get the value of property EventAlgorithmInhibit
    /// </summary>
    /// <returns>Boolean</returns>
    public BACnet_Boolean GetBACnetEventAlgorithmInhibit() {
      // Boolean flag, optional (tag 354). The reference that may drive it is held separately in
      // EventAlgorithmInhibitRef.
      return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
    }

    /// <summary>
    /// Set the value of property EventAlgorithmInhibit
    /// </summary>
    /// <param name="aValue">Boolean</param>
    public void SetBACnetEventAlgorithmInhibit(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
    }

    /// <summary>
    /// Property: BACnet type Boolean
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventAlgorithmInhibit"), BACnetTag(354), 
    BACnetOptional(true), DisplayName("EventAlgorithmInhibit*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_Boolean"), PropertyOrder(18)] 
    public BACnet_Boolean EventAlgorithmInhibit { 
      get { return GetBACnetEventAlgorithmInhibit(); }
      set { SetBACnetEventAlgorithmInhibit(value); }
    }

    /// <summary>
    /// Get the value of property EventAlgorithmInhibitRef
    /// </summary>
    /// <returns>ObjectPropertyReference</returns>
    public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef() {
      return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
    }

    /// <summary>
    /// Set the value of property EventAlgorithmInhibitRef
    /// </summary>
    /// <param name="aValue">ObjectPropertyReference</param>
    public void SetBACnetEventAlgorithmInhibitRef(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
    }

    /// <summary>
    /// Property: BACnet type ObjectPropertyReference
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventAlgorithmInhibitRef"), BACnetTag(355), 
    BACnetOptional(true), DisplayName("EventAlgorithmInhibitRef*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_ObjectPropertyReference"), PropertyOrder(17)] 
    public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef { 
      get { return GetBACnetEventAlgorithmInhibitRef(); }
      set { SetBACnetEventAlgorithmInhibitRef(value); }
    }

    /// <summary>
    /// Get the value of property EventDetectionEnable
    /// </summary>
    /// <returns>Boolean</returns>
    public BACnet_Boolean GetBACnetEventDetectionEnable() {
      // Required Boolean (tag 353). It is shown as PropertyOrder 16, between the message text
      // configuration and the inhibit reference.
      return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
    }

    /// <summary>
    /// Set the value of property EventDetectionEnable
    /// </summary>
    /// <param name="aValue">Boolean</param>
    public void SetBACnetEventDetectionEnable(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
    }

    /// <summary>
    /// Property: BACnet type Boolean
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventDetectionEnable"), BACnetTag(353), 
    RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Boolean"), 
    PropertyOrder(16)] 
    public BACnet_Boolean EventDetectionEnable { 
      get { return GetBACnetEventDetectionEnable(); }
      set { SetBACnetEventDetectionEnable(value); }
    }

    /// <summary>
    /// Get the value of property EventEnable
    /// </summary>
    /// <returns>EventTransitionBits</returns>
    public BACnet_EventTransitionBits GetBACnetEventEnable() {
      return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
    }

    /// <summary>
    /// Set the value of property EventEnable
    /// </summary>
    /// <param name="aValue">EventTransitionBits</param>
    public void SetBACnetEventEnable(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
    }

    /// <summary>
    /// Property: BACnet type EventTransitionBits
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventEnable"), BACnetTag(35), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_EventTransitionBits"), PropertyOrder(10)] 
    public BACnet_EventTransitionBits EventEnable { 
      get { return GetBACnetEventEnable(); }
      set { SetBACnetEventEnable(value); }
    }

    /// <summary>
    /// Get the value of property EventMessageTexts
    /// </summary>
    /// <returns>EVENT_ENROLLMENT_event_message_texts</returns>
    public BACnet_EventEnrollmentEventMessageTexts GetBACnetEventMessageTexts() {
      // The result is the array wrapper type, not a single string. Use GetBACnetElement on it to
      // reach one entry.
      return (BACnet_EventEnrollmentEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
    }

    /// <summary>
    /// Set the value of property EventMessageTexts
    /// </summary>
    /// <param name="aValue">EVENT_ENROLLMENT_event_message_texts</param>
    public void SetBACnetEventMessageTexts(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
    }

    /// <summary>
    /// Property: BACnet type EVENT_ENROLLMENT_event_message_texts
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventMessageTexts"), BACnetTag(351), 
    BACnetOptional(true), DisplayName("EventMessageTexts*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_EVENT_ENROLLMENT_event_message_texts"), PropertyOrder(14)] 
    public BACnet_EventEnrollmentEventMessageTexts EventMessageTexts { 
      get { return GetBACnetEventMessageTexts(); }
      set { SetBACnetEventMessageTexts(value); }
    }

    /// <summary>
    /// Get the value of property EventMessageTextsConfig
    /// </summary>
    /// <returns>EVENT_ENROLLMENT_event_message_texts_config</returns>
    public BACnet_EventEnrollmentEventMessageTextsConfig GetBACnetEventMessageTextsConfig() {
      return (BACnet_EventEnrollmentEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
    }

    /// <summary>
    /// Set the value of property EventMessageTextsConfig
    /// </summary>
    /// <param name="aValue">EVENT_ENROLLMENT_event_message_texts_config</param>
    public void SetBACnetEventMessageTextsConfig(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
    }

    /// <summary>
    /// Property: BACnet type EVENT_ENROLLMENT_event_message_texts_config
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventMessageTextsConfig"), BACnetTag(352), 
    BACnetOptional(true), DisplayName("EventMessageTextsConfig*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_EVENT_ENROLLMENT_event_message_texts_config"), PropertyOrder(15)] 
    public BACnet_EventEnrollmentEventMessageTextsConfig EventMessageTextsConfig { 
      get { return GetBACnetEventMessageTextsConfig(); }
      set { SetBACnetEventMessageTextsConfig(value); }
    }

    /// <summary>
    /// Get the value of property EventParameters
    /// </summary>
    /// <returns>EventParameter</returns>
    public BACnet_EventParameter GetBACnetEventParameters() {
      return (BACnet_EventParameter)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventParameters);
    }

    /// <summary>
    /// Set the value of property EventParameters
    /// </summary>
    /// <param name="aValue">EventParameter</param>
    public void SetBACnetEventParameters(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventParameters, aValue);
    }

    /// <summary>
    /// Property: BACnet type EventParameter
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventParameters"), BACnetTag(83), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_EventParameter"), PropertyOrder(7)] 
    public BACnet_EventParameter EventParameters { 
      get { return GetBACnetEventParameters(); }
      set { SetBACnetEventParameters(value); }
    }

    /// <summary>
    /// Get the value of property EventState
    /// </summary>
    /// <returns>BACnetEventState</returns>
    public BACnetEventState GetBACnetEventState() {
      // BACnetEventState has no underscore after "BACnet", unlike most value types here. The cast
      // must name it exactly.
      return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
    }

    /// <summary>
    /// Set the value of property EventState
    /// </summary>
    /// <param name="aValue">BACnetEventState</param>
    public void SetBACnetEventState(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
    }

    /// <summary>
    /// Property: BACnet type EventState
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventState"), BACnetTag(36), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_EventState"), PropertyOrder(9)] 
    public BACnetEventState EventState { 
      get { return GetBACnetEventState(); }
      set { SetBACnetEventState(value); }
    }

    /// <summary>
    /// Get the value of property EventTimeStamps
    /// </summary>
    /// <returns>EVENT_ENROLLMENT_event_time_stamps</returns>
    public BACnet_EventEnrollmentEventTimeStamps GetBACnetEventTimeStamps() {
      // Array of BACnet_TimeStamp elements. Read a single stamp through GetBACnetElement.
      return (BACnet_EventEnrollmentEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
    }

    /// <summary>
    /// Set the value of property EventTimeStamps
    /// </summary>
    /// <param name="aValue">EVENT_ENROLLMENT_event_time_stamps</param>
    public void SetBACnetEventTimeStamps(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
    }

    /// <summary>
    /// Property: BACnet type EVENT_ENROLLMENT_event_time_stamps
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventTimeStamps"), BACnetTag(130), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_EVENT_ENROLLMENT_event_time_stamps"), PropertyOrder(13)] 
    public BACnet_EventEnrollmentEventTimeStamps EventTimeStamps { 
      get { return GetBACnetEventTimeStamps(); }
      set { SetBACnetEventTimeStamps(value); }
    }

    /// <summary>
    /// Get the value of property EventType
    /// </summary>
    /// <returns>EventType</returns>
    public BACnet_EventType GetBACnetEventType() {
      return (BACnet_EventType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventType);
    }

    /// <summary>
    /// Set the value of property EventType
    /// </summary>
    /// <param name="aValue">EventType</param>
    public void SetBACnetEventType(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventType, aValue);
    }

    /// <summary>
    /// Property: BACnet type EventType
    /// </summary>
    [Category("BACnet"), BACnetLabel("EventType"), BACnetTag(37), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_EventType"), PropertyOrder(5)] 
    public BACnet_EventType EventType { 
      get { return GetBACnetEventType(); }
      set { SetBACnetEventType(value); }
    }

    /// <summary>
    /// Get the value of property FaultParameters
    /// </summary>
    /// <returns>FaultParameter</returns>
    public BACnet_FaultParameter GetBACnetFaultParameters() {
      return (BACnet_FaultParameter)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultParameters);
    }

    /// <summary>
    /// Set the value of property FaultParameters
    /// </summary>
    /// <param name="aValue">FaultParameter</param>
    public void SetBACnetFaultParameters(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultParameters, aValue);
    }

    /// <summary>
    /// Property: BACnet type FaultParameter
    /// </summary>
    [Category("BACnet"), BACnetLabel("FaultParameters"), BACnetTag(358), 
    BACnetOptional(true), DisplayName("FaultParameters*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_FaultParameter"), PropertyOrder(23)] 
    public BACnet_FaultParameter FaultParameters { 
      get { return GetBACnetFaultParameters(); }
      set { SetBACnetFaultParameters(value); }
    }

    /// <summary>
    /// Get the value of property FaultType
    /// </summary>
    /// <returns>FaultType</returns>
    public BACnet_FaultType GetBACnetFaultType() {
      return (BACnet_FaultType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultType);
    }

    /// <summary>
    /// Set the value of property FaultType
    /// </summary>
    /// <param name="aValue">FaultType</param>
    public void SetBACnetFaultType(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultType, aValue);
    }

    /// <summary>
    /// Property: BACnet type FaultType
    /// </summary>
    [Category("BACnet"), BACnetLabel("FaultType"), BACnetTag(359), 
    BACnetOptional(true), DisplayName("FaultType*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_FaultType"), PropertyOrder(22)] 
    public BACnet_FaultType FaultType { 
      get { return GetBACnetFaultType(); }
      set { SetBACnetFaultType(value); }
    }

    /// <summary>
    /// Get the value of property NotificationClass
    /// </summary>
    /// <returns>Unsigned</returns>
    public BACnet_Unsigned GetBACnetNotificationClass() {
      // Unsigned value (tag 17). The number is stored as given and is not checked against any
      // range here.
      return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
    }

    /// <summary>
    /// Set the value of property NotificationClass
    /// </summary>
    /// <param name="aValue">Unsigned</param>
    public void SetBACnetNotificationClass(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
    }

    /// <summary>
    /// Property: BACnet type Unsigned
    /// </summary>
    [Category("BACnet"), BACnetLabel("NotificationClass"), BACnetTag(17), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_Unsigned"), PropertyOrder(12)] 
    public BACnet_Unsigned NotificationClass { 
      get { return GetBACnetNotificationClass(); }
      set { SetBACnetNotificationClass(value); }
    }

    /// <summary>
    /// Get the value of property NotifyType
    /// </summary>
    /// <returns>NotifyType</returns>
    public BACnet_NotifyType GetBACnetNotifyType() {
      return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
    }

    /// <summary>
    /// Set the value of property NotifyType
    /// </summary>
    /// <param name="aValue">NotifyType</param>
    public void SetBACnetNotifyType(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
    }

    /// <summary>
    /// Property: BACnet type NotifyType
    /// </summary>
    [Category("BACnet"), BACnetLabel("NotifyType"), BACnetTag(72), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_NotifyType"), PropertyOrder(6)] 
    public BACnet_NotifyType NotifyType { 
      get { return GetBACnetNotifyType(); }
      set { SetBACnetNotifyType(value); }
    }

    /// <summary>
    /// Get the value of property ObjectPropertyReference
    /// </summary>
    /// <returns>DeviceObjectPropertyReference</returns>
    public BACnet_DeviceObjectPropertyReference GetBACnetObjectPropertyReference() {
      return (BACnet_DeviceObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectPropertyReference);
    }

    /// <summary>
    /// Set the value of property ObjectPropertyReference
    /// </summary>
    /// <param name="aValue">DeviceObjectPropertyReference</param>
    public void SetBACnetObjectPropertyReference(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectPropertyReference, aValue);
    }

    /// <summary>
    /// Property: BACnet type DeviceObjectPropertyReference
    /// </summary>
    [Category("BACnet"), BACnetLabel("ObjectPropertyReference"), BACnetTag(78), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_DeviceObjectPropertyReference"), PropertyOrder(8)] 
    public BACnet_DeviceObjectPropertyReference ObjectPropertyReference { 
      get { return GetBACnetObjectPropertyReference(); }
      set { SetBACnetObjectPropertyReference(value); }
    }

    /// <summary>
    /// Get the value of property ProfileName
    /// </summary>
    /// <returns>CharacterString</returns>
    public BACnet_CharacterString GetBACnetProfileName() {
      return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
    }

    /// <summary>
    /// Set the value of property ProfileName
    /// </summary>
    /// <param name="aValue">CharacterString</param>
    public void SetBACnetProfileName(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
    }

    /// <summary>
    /// Property: BACnet type CharacterString
    /// </summary>
    [Category("BACnet"), BACnetLabel("ProfileName"), BACnetTag(168), 
    BACnetOptional(true), DisplayName("ProfileName*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_CharacterString"), PropertyOrder(25)] 
    public BACnet_CharacterString ProfileName { 
      get { return GetBACnetProfileName(); }
      set { SetBACnetProfileName(value); }
    }

    /// <summary>
    /// Get the value of property Reliability
    /// </summary>
    /// <returns>Reliability</returns>
    public BACnetReliability GetBACnetReliability() {
      // BACnetReliability and BACnetStatusFlags also have no underscore after "BACnet" in their
      // type names.
      return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
    }

    /// <summary>
    /// Set the value of property Reliability
    /// </summary>
    /// <param name="aValue">Reliability</param>
    public void SetBACnetReliability(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
    }

    /// <summary>
    /// Property: BACnet type Reliability
    /// </summary>
    [Category("BACnet"), BACnetLabel("Reliability"), BACnetTag(103), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnetReliability"), PropertyOrder(21)] 
    public BACnetReliability Reliability { 
      get { return GetBACnetReliability(); }
      set { SetBACnetReliability(value); }
    }

    /// <summary>
    /// Get the value of property ReliabilityEvaluationInhibit
    /// </summary>
    /// <returns>Boolean</returns>
    public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() {
      return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
    }

    /// <summary>
    /// Set the value of property ReliabilityEvaluationInhibit
    /// </summary>
    /// <param name="aValue">Boolean</param>
    public void SetBACnetReliabilityEvaluationInhibit(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
    }

    /// <summary>
    /// Property: BACnet type Boolean
    /// </summary>
    [Category("BACnet"), BACnetLabel("ReliabilityEvaluationInhibit"), BACnetTag(357), 
    BACnetOptional(true), DisplayName("ReliabilityEvaluationInhibit*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_Boolean"), PropertyOrder(24)] 
    public BACnet_Boolean ReliabilityEvaluationInhibit { 
      get { return GetBACnetReliabilityEvaluationInhibit(); }
      set { SetBACnetReliabilityEvaluationInhibit(value); }
    }

    /// <summary>
    /// Get the value of property StatusFlags
    /// </summary>
    /// <returns>StatusFlags</returns>
    public BACnetStatusFlags GetBACnetStatusFlags() {
      return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
    }

    /// <summary>
    /// Set the value of property StatusFlags
    /// </summary>
    /// <param name="aValue">StatusFlags</param>
    public void SetBACnetStatusFlags(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
    }

    /// <summary>
    /// Property: BACnet type StatusFlags
    /// </summary>
    [Category("BACnet"), BACnetLabel("StatusFlags"), BACnetTag(111), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnetStatusFlags"), PropertyOrder(20)] 
    public BACnetStatusFlags StatusFlags { 
      get { return GetBACnetStatusFlags(); }
      set { SetBACnetStatusFlags(value); }
    }

    /// <summary>
    /// Get the value of property TimeDelayNormal
    /// </summary>
    /// <returns>Unsigned</returns>
    public BACnet_Unsigned GetBACnetTimeDelayNormal() {
      // Optional unsigned value (tag 356). No unit or range is enforced in this class.
      return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
    }

    /// <summary>
    /// Set the value of property TimeDelayNormal
    /// </summary>
    /// <param name="aValue">Unsigned</param>
    public void SetBACnetTimeDelayNormal(Object aValue) {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
    }

    /// <summary>
    /// Property: BACnet type Unsigned
    /// </summary>
    [Category("BACnet"), BACnetLabel("TimeDelayNormal"), BACnetTag(356), 
    BACnetOptional(true), DisplayName("TimeDelayNormal*"), RefreshProperties(RefreshProperties.All), 
    Description("BACnet Type = BACnet_Unsigned"), PropertyOrder(19)] 
    public BACnet_Unsigned TimeDelayNormal { 
      get { return GetBACnetTimeDelayNormal(); }
      set { SetBACnetTimeDelayNormal(value); }
    }
  }
  /// <summary>
  /// BACnet data type EVENT-ENROLLMENT.event-message-texts
  /// </summary>
  public class BACnet_EventEnrollmentEventMessageTexts : ArrayOf {
    /// <summary>
    /// ASN.1 type EVENT-ENROLLMENT.event-message-texts
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-ENROLLMENT.event-message-texts");
    /// <summary>
    /// BACnet data type EVENT-ENROLLMENT.event-message-texts
    /// </summary>
    public class TypeASN1 : ArrayOf.TypeASN1 {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="aClassName">Name of the class, where this instance belongs to</param>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }
      /// <inheritdoc />
      public override ObjectASN1 NewObjectASN1() { return new BACnet_EventEnrollmentEventMessageTexts(this); }
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public BACnet_EventEnrollmentEventMessageTexts() : this(AsnType) {}
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aTypeASN1">ASN.1 type of the object</param>
    protected BACnet_EventEnrollmentEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    /// <summary>
    /// Get value of a sequence element
    /// </summary>
    /// <param name="aIndex">Index of the element</param>
    /// <returns>CharacterString</returns>
    public BACnet_CharacterString GetBACnetElement(uint aIndex) { return (BACnet_CharacterString)GetIndexValue(aIndex); }
  }
  /// <summary>
  /// BACnet data type EVENT-ENROLLMENT.event-message-texts-config
  /// </summary>
  public class BACnet_EventEnrollmentEventMessageTextsConfig : ArrayOf {
    /// <summary>
    /// ASN.1 type EVENT-ENROLLMENT.event-message-texts-config
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-ENROLLMENT.event-message-texts-config");
    /// <summary>
    /// BACnet data type EVENT-ENROLLMENT.event-message-texts-config
    /// </summary>
    public class TypeASN1 : ArrayOf.TypeASN1 {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="aClassName">Name of the class, where this instance belongs to</param>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }
      /// <inheritdoc />
      public override ObjectASN1 NewObjectASN1() { return new BACnet_EventEnrollmentEventMessageTextsConfig(this); }
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public BACnet_EventEnrollmentEventMessageTextsConfig() : this(AsnType) {}
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aTypeASN1">ASN.1 type of the object</param>
    protected BACnet_EventEnrollmentEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    /// <summary>
    /// Get value of a sequence element
    /// </summary>
    /// <param name="aIndex">Index of the element</param>
    /// <returns>CharacterString</returns>
    public BACnet_CharacterString GetBACnetElement(uint aIndex) { return (BACnet_CharacterString)GetIndexValue(aIndex); }
  }
  /// <summary>
  /// BACnet data type EVENT-ENROLLMENT.event-time-stamps
  /// </summary>
  public class BACnet_EventEnrollmentEventTimeStamps : ArrayOf {
    /// <summary>
    /// ASN.1 type EVENT-ENROLLMENT.event-time-stamps
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-ENROLLMENT.event-time-stamps");
    /// <summary>
    /// BACnet data type EVENT-ENROLLMENT.event-time-stamps
    /// </summary>
    public class TypeASN1 : ArrayOf.TypeASN1 {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="aClassName">Name of the class, where this instance belongs to</param>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3) { }
      /// <inheritdoc />
      public override ObjectASN1 NewObjectASN1() { return new BACnet_EventEnrollmentEventTimeStamps(this); }
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public BACnet_EventEnrollmentEventTimeStamps() : this(AsnType) {}
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aTypeASN1">ASN.1 type of the object</param>
    protected BACnet_EventEnrollmentEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    /// <summary>
    /// Get value of a sequence element
    /// </summary>
    /// <param name="aIndex">Index of the element</param>
    /// <returns>TimeStamp</returns>
    public BACnet_TimeStamp GetBACnetElement(uint aIndex) { return (BACnet_TimeStamp)GetIndexValue(aIndex); }
  }
  /// <summary>
  /// BACnet data type EVENT-LOG.log-buffer
  /// </summary>
  public class BACnet_EventLogBuffer : SequenceOf {
    /// <summary>
    /// ASN.1 type EVENT-LOG.log-buffer
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-LOG.log-buffer");
    /// <summary>
    /// BACnet data type EVENT-LOG.log-buffer
    /// </summary>
    public class TypeASN1 : SequenceOf.TypeASN1 {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="aClassName">Name of the class, where this instance belongs to</param>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_EventLogRecord.AsnType) { }
      /// <inheritdoc />
      public override ObjectASN1 NewObjectASN1() { return new BACnet_EventLogBuffer(this); }
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public BACnet_EventLogBuffer() : this(AsnType) {}
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aTypeASN1">ASN.1 type of the object</param>
    protected BACnet_EventLogBuffer(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    /// <summary>
    /// Get value of a sequence element
    /// </summary>
    /// <param name="aIndex">Index of the element</param>
    /// <returns>EventLogRecord</returns>
    public BACnet_EventLogRecord GetBACnetElement(uint aIndex) { return (BACnet_EventLogRecord)GetIndexValue(aIndex); }
  }
  /// <summary>
  /// BACnet data type EVENT-LOG.event-message-texts
  /// </summary>
  public class BACnet_EventLogEventMessageTexts : ArrayOf {
    /// <summary>
    /// ASN.1 type EVENT-LOG.event-message-texts
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("EVENT-LOG.event-message-texts");
    /// <summary>
    /// BACnet data type EVENT-LOG.event-message-texts
    /// </summary>
    public class TypeASN1 : ArrayOf.TypeASN1 {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="aClassName">Name of the class, where this instance belongs to</param>
      public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) { }
      /// <inheritdoc />
      public override ObjectASN1 NewObjectASN1() { return new BACnet_EventLogEventMessageTexts(this); }
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public BACnet_EventLogEventMessageTexts() : this(AsnType) {}
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aTypeASN1">ASN.1 type of the object</param>
    protected BACnet_EventLogEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    /// <summary>
    /// Get value of a sequence element
    /// </summary>
    /// <param name="aIndex">Index of the element</param>
    /// <returns>CharacterString</returns>
    public BACnet_CharacterString GetBACnetElement(uint aIndex) { return (BACnet_CharacterString)GetIndexValue(aIndex); }
  }
}
