/*
 * Models an alert-enrollment object as a set of typed properties kept in the AbstractObject base
 * under BACnet property identifiers. Each getter reads one slot with GetIndexValue and casts it to
 * the expected type. Each setter hands an untyped value to SetIndexValue, so a value of the wrong
 * type is only caught when the matching getter's cast runs. The public properties route through
 * these getters and setters, and carry System.ComponentModel attributes plus BACnet label, tag and
 * optional markers. The nested TypeASN1 describes the same fourteen fields by name, tag, type and
 * optional flag, and one shared instance of it is exposed as AsnType.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_AlertEnrollment : AbstractObject
    {
        #region Constructors

        /// <summary>
        /// Inside this class the parameter type TypeASN1 resolves to the nested descriptor below,
        /// not AbstractObject.TypeASN1, so a caller must pass an alert-enrollment descriptor or a
        /// subclass of it. Because the constructor is protected, only derived classes can call it.
        /// </summary>
        protected BACnet_AlertEnrollment(TypeASN1 aTypeASN1) : base(aTypeASN1) {}

        #endregion

        #region Public Functions

        /// <summary>
        /// Each getter looks up one property by its BACnet_PropertyIdentifier choice and casts the
        /// result. The cast target matches the type the nested TypeASN1 registers for that field.
        /// For example, present-value is added with BACnet_ObjectIdentifier.AsnType, so
        /// GetBACnetPresentValue casts to BACnet_ObjectIdentifier.
        /// </summary>
        public BACnet_EventTransitionBits    GetBACnetAckedTransitions()         { return (BACnet_EventTransitionBits)   GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions); }            
        public BACnet_CharacterString GetBACnetDescription()           { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description); }            
        public BACnet_Boolean                GetBACnetEventAlgorithmInhibit()    { return (BACnet_Boolean)               GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit); }
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()  { return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef); }            
        public BACnet_Boolean                GetBACnetEventDetectionEnable()     { return (BACnet_Boolean)               GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable); }            
        public BACnet_EventTransitionBits    GetBACnetEventEnable()              { return (BACnet_EventTransitionBits)   GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable); }            
        public BACnet_AlertEnrollmentEventMessageTexts GetBACnetEventMessageTexts()        { return (BACnet_AlertEnrollmentEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts); }            
        public BACnet_AlertEnrollmentEventMessageTextsConfig GetBACnetEventMessageTextsConfig() { return (BACnet_AlertEnrollmentEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig); }            
        public BACnetEventState              GetBACnetEventState()               { return (BACnetEventState)             GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState); }            
        public BACnet_AlertEnrollmentEventTimeStamps GetBACnetEventTimeStamps()          { return (BACnet_AlertEnrollmentEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps); }            
        public BACnet_Unsigned               GetBACnetNotificationClass()        { return (BACnet_Unsigned)              GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass); }
        public BACnet_NotifyType             GetBACnetNotifyType()               { return (BACnet_NotifyType)            GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType); }            
        public BACnet_ObjectIdentifier       GetBACnetPresentValue()             { return (BACnet_ObjectIdentifier)      GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue); }            
        public BACnet_CharacterString        GetBACnetProfileName()              { return (BACnet_CharacterString)       GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName); }            
        /// <summary>
        /// Setters take object rather than the property's type, so nothing here checks the value.
        /// It is stored under the same identifier the matching getter reads, and a mismatched type
        /// only shows up when that getter casts it.
        /// </summary>
        public void  SetBACnetAckedTransitions       (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue); }            
        public void  SetBACnetDescription            (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue); }            
        public void  SetBACnetEventAlgorithmInhibit  (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue); }            
        public void  SetBACnetEventAlgorithmInhibitRef(object aValue)   { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue); }            
        public void  SetBACnetEventDetectionEnable   (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue); }            
        public void  SetBACnetEventEnable            (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue); }            
        public void  SetBACnetEventMessageTexts      (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue); }            
        public void  SetBACnetEventMessageTextsConfig(object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue); }            
        public void  SetBACnetEventState             (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue); }            
        public void  SetBACnetEventTimeStamps        (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue); }            
        public void  SetBACnetNotificationClass      (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue); }            
        public void  SetBACnetNotifyType             (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue); }            
        public void  SetBACnetPresentValue           (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue); }            
        public void  SetBACnetProfileName            (object aValue)    { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue); }            

        #endregion

        #region Public Fields, Properties

        /// <summary>
        /// This shared descriptor is built once, when the class is first initialized. Its
        /// constructor reads the AsnType field of every field type it registers, which initializes
        /// those types in turn. TypeASN1 here means the nested class, which hides the base class's
        /// TypeASN1.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ALERT-ENROLLMENT");

        /// <summary>
        /// Category, Description and RefreshProperties come from System.ComponentModel. Category
        /// groups the property in a property grid, and RefreshProperties.All makes the grid re-read
        /// every property after this one changes. BACnetLabel and BACnetTag repeat the label and
        /// tag passed to AddField for acked-transitions (tag 0), so a change to one must be made to
        /// the other.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [PropertyOrder(10)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions                        { get { return GetBACnetAckedTransitions(); } set { SetBACnetAckedTransitions(value); } }

        /// <summary>
        /// Optional properties carry BACnetOptional(true) and a DisplayName ending in an asterisk.
        /// In this class the six starred properties are exactly the six fields that AddField
        /// registers with true as the last argument. PropertyOrder values run from 4 to 17 in the
        /// same sequence as the AddField calls, with description first at 4.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(4)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description                    { get { return GetBACnetDescription(); } set { SetBACnetDescription(value); } }

        /// <summary>
        /// The flag has tag 354 but comes after its reference property (tag 355) both in the
        /// AddField calls and in PropertyOrder (15 before 16). As a result the grid lists the
        /// reference before the flag.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(16)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit                       { get { return GetBACnetEventAlgorithmInhibit(); } set { SetBACnetEventAlgorithmInhibit(value); } }

        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [PropertyOrder(15)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef                 { get { return GetBACnetEventAlgorithmInhibitRef(); } set { SetBACnetEventAlgorithmInhibitRef(value); } }

        [Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(7)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable                     { get { return GetBACnetEventDetectionEnable(); } set { SetBACnetEventDetectionEnable(value); } }

        [Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [PropertyOrder(9)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable                           { get { return GetBACnetEventEnable(); } set { SetBACnetEventEnable(value); } }

        /// <summary>
        /// This property's type is a dedicated alert-enrollment class, registered in TypeASN1 with
        /// its own AsnType under tag 351. The configuration property that follows uses the adjacent
        /// tag 352.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [Description("BACnet Type = BACnet_ALERT_ENROLLMENT_event_message_texts")]
        [PropertyOrder(13)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AlertEnrollmentEventMessageTexts EventMessageTexts                 { get { return GetBACnetEventMessageTexts(); } set { SetBACnetEventMessageTexts(value); } }

        [Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [Description("BACnet Type = BACnet_ALERT_ENROLLMENT_event_message_texts_config")]
        [PropertyOrder(14)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AlertEnrollmentEventMessageTextsConfig EventMessageTextsConfig         { get { return GetBACnetEventMessageTextsConfig(); } set { SetBACnetEventMessageTextsConfig(value); } }

        /// <summary>
        /// The getter casts to BACnetEventState, the same class whose AsnType is registered for tag
        /// 36. The type name has no underscore, unlike most other value types in this class.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
        [Description("BACnet Type = BACnet_EventState")]
        [PropertyOrder(6)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState                                 { get { return GetBACnetEventState(); } set { SetBACnetEventState(value); } }

        [Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
        [Description("BACnet Type = BACnet_ALERT_ENROLLMENT_event_time_stamps")]
        [PropertyOrder(12)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AlertEnrollmentEventTimeStamps EventTimeStamps                     { get { return GetBACnetEventTimeStamps(); } set { SetBACnetEventTimeStamps(value); } }

        /// <summary>
        /// The getter casts to BACnet_Unsigned, the same type AddField uses for notification-class
        /// under tag 17. Its PropertyOrder of 8 places it between event-detection-enable (7) and
        /// event-enable (9), matching the call order.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(8)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass                           { get { return GetBACnetNotificationClass(); } set { SetBACnetNotificationClass(value); } }

        [Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [PropertyOrder(11)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType                                { get { return GetBACnetNotifyType(); } set { SetBACnetNotifyType(value); } }

        /// <summary>
        /// present-value holds an object identifier under tag 85. With PropertyOrder 5, it is the
        /// first non-optional property shown, right after description.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("present-value")]
        [BACnetTag(85)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [PropertyOrder(5)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier PresentValue                              { get { return GetBACnetPresentValue(); } set { SetBACnetPresentValue(value); } }

        /// <summary>
        /// profile-name is registered last and has the highest PropertyOrder, 17, so it is listed
        /// last even though its tag, 168, is lower than the event-message and inhibit tags.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(17)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName                        { get { return GetBACnetProfileName(); } set { SetBACnetProfileName(value); } }

        #endregion

        #region Public Classes, Structures

        /// <summary>
        /// This descriptor extends the base descriptor with this object's field list. The class
        /// name it receives goes to the base constructor, and the shared AsnType passes
        /// ALERT-ENROLLMENT.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName) 
            {
                // Each call registers a label, a numeric tag, the value's descriptor and an
                // optional flag. The flag is true for description, event-message-texts,
                // event-message-texts-config, event-algorithm-inhibit-ref, event-algorithm-inhibit
                // and profile-name. The call order matches the PropertyOrder values 4 to 17 above,
                // and each tag equals the BACnetTag on the matching property.
                AddField("description",                 28, BACnet_CharacterString.AsnType, true);
                AddField("present-value",               85, BACnet_ObjectIdentifier.AsnType, false);
                AddField("event-state",                 36, BACnetEventState.AsnType, false);
                AddField("event-detection-enable",      353, BACnet_Boolean.AsnType, false);
                AddField("notification-class",          17, BACnet_Unsigned.AsnType, false);
                AddField("event-enable",                35, BACnet_EventTransitionBits.AsnType, false);
                // acked-transitions is registered under tag 0, the same value its property's
                // BACnetTag carries. It shares BACnet_EventTransitionBits with event-enable, so
                // the two fields differ only by label and tag.
                AddField("acked-transitions",           0, BACnet_EventTransitionBits.AsnType, false);
                AddField("notify-type",                 72, BACnet_NotifyType.AsnType, false);
                AddField("event-time-stamps",           130, BACnet_AlertEnrollmentEventTimeStamps.AsnType, false);
                AddField("event-message-texts",         351, BACnet_AlertEnrollmentEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config",  352, BACnet_AlertEnrollmentEventMessageTextsConfig.AsnType, true);
                AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
                // The inhibit flag (tag 354) is registered after its reference (tag 355), so tags
                // do not rise in call order. Anything relying on this sequence follows the call
                // order, not tag size.
                AddField("event-algorithm-inhibit",     354, BACnet_Boolean.AsnType, true);
                AddField("profile-name",                168, BACnet_CharacterString.AsnType, true);
            }
        }

        #endregion
    }

}
