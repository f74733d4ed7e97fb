/*
 * Models a BACnet Multi-state Input object as a bag of typed properties. Each public property
 * forwards to a Get/Set method pair, and that pair reads or writes a slot in the inherited
 * AbstractObject store, keyed by a BACnet_PropertyIdentifier.EnumChoice value; reads are cast to
 * the declared type. The nested TypeASN1 registers the same twenty-eight properties in the same
 * order, with tag numbers, element types and optional flags, and the static AsnType built from it
 * describes the class as "MULTI-STATE-INPUT". The BACnetTag and BACnetOptional attributes repeat
 * what AddField records, so a change to one must be made in both places. The constructor is
 * protected, so instances come only from derived classes.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet Object Class MultiStateInput
    /// </summary>
    public class BACnet_MultiStateInput : AbstractObject
    {
        /// <summary>
        /// Class type description
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-INPUT");

        #region " >>>>>>>>>>>>>>>>>>>>>>>> BACnet Properties <<<<<<<<<<<<<<<<<<<<<<<<"

        /// <summary>
        /// BACnet Property PresentValue
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag(85)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PresentValue
        {
            // There is no backing field here: the value comes from the inherited store under the
            // PresentValue key, read through GetBACnetPresentValue. Tag 85 and the absence of
            // BACnetOptional match the required AddField entry for PresentValue in TypeASN1.
            get { return GetBACnetPresentValue(); }
            // RefreshProperties.All tells a property grid to re-query every property after this
            // one changes. The value goes through SetBACnetPresentValue as given, and this class
            // does not compare it with NumberOfStates.
            set { SetBACnetPresentValue(value); }
        }

        /// <summary>
        /// BACnet Property Description
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // Description is optional (tag 28). For that reason its DisplayName carries a trailing
            // asterisk, while BACnetLabel keeps the plain name used by AddField.
            get { return GetBACnetDescription(); }
            // A BACnet_CharacterString is passed on to the store under the Description key. This
            // class neither trims nor checks its length.
            set { SetBACnetDescription(value); }
        }

        /// <summary>
        /// BACnet Property DeviceType
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("DeviceType")]
        [BACnetTag(31)]
        [BACnetOptional(true)]
        [DisplayName("DeviceType*")]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString DeviceType
        {
            // DeviceType (tag 31) has the same BACnet_CharacterString type as Description,
            // ProfileLocation and ProfileName. Only the EnumChoice key in the Get/Set pair keeps
            // these four slots apart.
            get { return GetBACnetDeviceType(); }
            // Writes under the DeviceType key. Copying this setter for another string property
            // without changing the key would overwrite DeviceType.
            set { SetBACnetDeviceType(value); }
        }

        /// <summary>
        /// BACnet Property StatusFlags
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            // StatusFlags is required (tag 111, no BACnetOptional, AddField flag false), so its
            // grid name has no asterisk.
            get { return GetBACnetStatusFlags(); }
            // The setter takes a BACnetStatusFlags, but the Set method underneath accepts any
            // object.
            set { SetBACnetStatusFlags(value); }
        }

        /// <summary>
        /// BACnet Property EventState
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag(36)]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnetEventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            // EventState is required (tag 36). It is read back cast to BACnetEventState by
            // GetBACnetEventState.
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }

        /// <summary>
        /// BACnet Property Reliability
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            // Reliability (tag 103) is optional, unlike StatusFlags and EventState next to it. Its
            // DisplayName, BACnetOptional attribute and AddField flag all say so.
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }

        /// <summary>
        /// BACnet Property OutOfService
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            // OutOfService is required (tag 81) and is held as a BACnet_Boolean wrapper rather
            // than a C# bool.
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }

        /// <summary>
        /// BACnet Property NumberOfStates
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NumberOfStates")]
        [BACnetTag(74)]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NumberOfStates
        {
            // NumberOfStates is required (tag 74). It has the same BACnet_Unsigned type as
            // PresentValue, TimeDelay, NotificationClass and TimeDelayNormal, so only the key
            // tells these slots apart.
            get { return GetBACnetNumberOfStates(); }
            // Changing this count does not touch PresentValue, StateText, AlarmValues or
            // FaultValues; each is a separate slot in the store.
            set { SetBACnetNumberOfStates(value); }
        }

        /// <summary>
        /// BACnet Property StateText
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StateText")]
        [BACnetTag(110)]
        [BACnetOptional(true)]
        [DisplayName("StateText*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_MultiStateInputStateText")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateInputStateText StateText
        {
            // StateText (tag 110) uses a type specific to this object class,
            // BACnet_MultiStateInputStateText, whose AsnType is registered in TypeASN1.
            get { return GetBACnetStateText(); }
            set { SetBACnetStateText(value); }
        }

        /// <summary>
        /// BACnet Property TimeDelay
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("TimeDelay")]
        [BACnetTag(113)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelay*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            // TimeDelay (tag 113) is optional. It sits apart from TimeDelayNormal (tag 356), which
            // has its own slot further down.
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }

        /// <summary>
        /// BACnet Property NotificationClass
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            // NotificationClass (tag 17) is optional and stored as a plain BACnet_Unsigned.
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }

        /// <summary>
        /// BACnet Property AlarmValues
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("AlarmValues")]
        [BACnetTag(7)]
        [BACnetOptional(true)]
        [DisplayName("AlarmValues*")]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_MultiStateInputAlarmValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateInputAlarmValues AlarmValues
        {
            // AlarmValues (tag 7) and FaultValues (tag 39) each use their own class-specific list
            // type. They are separate slots, and the setters do not compare one list with the
            // other.
            get { return GetBACnetAlarmValues(); }
            set { SetBACnetAlarmValues(value); }
        }

        /// <summary>
        /// BACnet Property FaultValues
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("FaultValues")]
        [BACnetTag(39)]
        [BACnetOptional(true)]
        [DisplayName("FaultValues*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_MultiStateInputFaultValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateInputFaultValues FaultValues
        {
            // Reads the FaultValues slot, cast to BACnet_MultiStateInputFaultValues.
            get { return GetBACnetFaultValues(); }
            set { SetBACnetFaultValues(value); }
        }

        /// <summary>
        /// BACnet Property EventEnable
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            // EventEnable (tag 35) and AckedTransitions (tag 0) share the
            // BACnet_EventTransitionBits type but are stored under different keys.
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }

        /// <summary>
        /// BACnet Property AckedTransitions
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // AckedTransitions is the only property here with tag 0. A check for a zero tag would
            // therefore wrongly treat it as unset.
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }

        /// <summary>
        /// BACnet Property NotifyType
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            // NotifyType (tag 72) is optional and typed BACnet_NotifyType.
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }

        /// <summary>
        /// BACnet Property EventTimeStamps
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = BACnet_MultiStateInputEventTimeStamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateInputEventTimeStamps EventTimeStamps
        {
            // EventTimeStamps (tag 130) uses the class-specific
            // BACnet_MultiStateInputEventTimeStamps type.
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }

        /// <summary>
        /// BACnet Property EventMessageTexts
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = BACnet_MultiStateInputEventMessageTexts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateInputEventMessageTexts EventMessageTexts
        {
            // EventMessageTexts (351) and EventMessageTextsConfig (352) are two independent
            // optional slots with class-specific types.
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }

        /// <summary>
        /// BACnet Property EventMessageTextsConfig
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnet_MultiStateInputEventMessageTextsConfig")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateInputEventMessageTextsConfig EventMessageTextsConfig
        {
            // Reads the configuration counterpart of EventMessageTexts, cast to
            // BACnet_MultiStateInputEventMessageTextsConfig.
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }

        /// <summary>
        /// BACnet Property EventDetectionEnable
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            // EventDetectionEnable (tag 353) is optional and held as a BACnet_Boolean.
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }

        /// <summary>
        /// BACnet Property EventAlgorithmInhibitRef
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibitRef")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(24)]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            // EventAlgorithmInhibitRef carries tag 355 but is listed before EventAlgorithmInhibit
            // (354). Both PropertyOrder and AddField order follow this listing rather than tag
            // order.
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set { SetBACnetEventAlgorithmInhibitRef(value); }
        }

        /// <summary>
        /// BACnet Property EventAlgorithmInhibit
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            // EventAlgorithmInhibit (tag 354) is a BACnet_Boolean slot. Nothing in this class
            // links it to the reference in EventAlgorithmInhibitRef.
            get { return GetBACnetEventAlgorithmInhibit(); }
            set { SetBACnetEventAlgorithmInhibit(value); }
        }

        /// <summary>
        /// BACnet Property TimeDelayNormal
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("TimeDelayNormal")]
        [BACnetTag(356)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelayNormal*")]
        [PropertyOrder(26)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            // TimeDelayNormal (tag 356) is optional and stored independently of TimeDelay.
            get { return GetBACnetTimeDelayNormal(); }
            set { SetBACnetTimeDelayNormal(value); }
        }

        /// <summary>
        /// BACnet Property ReliabilityEvaluationInhibit
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(27)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            // ReliabilityEvaluationInhibit (tag 357) is an optional BACnet_Boolean slot.
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }

        /// <summary>
        /// BACnet Property InterfaceValue
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("InterfaceValue")]
        [BACnetTag(387)]
        [BACnetOptional(true)]
        [DisplayName("InterfaceValue*")]
        [PropertyOrder(28)]
        [Description("BACnet Type = BACnet_OptionalUnsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OptionalUnsigned InterfaceValue
        {
            // InterfaceValue (tag 387) is typed BACnet_OptionalUnsigned rather than
            // BACnet_Unsigned, so it cannot share a cast with PresentValue.
            get { return GetBACnetInterfaceValue(); }
            set { SetBACnetInterfaceValue(value); }
        }

        /// <summary>
        /// BACnet Property Tags
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag(486)]
        [BACnetOptional(true)]
        [DisplayName("Tags*")]
        [PropertyOrder(29)]
        [Description("BACnet Type = BACnet_MultiStateInputTags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_MultiStateInputTags Tags
        {
            // Tags (tag 486) uses the class-specific BACnet_MultiStateInputTags type.
            get { return GetBACnetTags(); }
            set { SetBACnetTags(value); }
        }

        /// <summary>
        /// BACnet Property ProfileLocation
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag(485)]
        [BACnetOptional(true)]
        [DisplayName("ProfileLocation*")]
        [PropertyOrder(30)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation
        {
            // ProfileLocation carries tag 485 yet comes after Tags (486), again showing that the
            // listing does not follow tag order.
            get { return GetBACnetProfileLocation(); }
            set { SetBACnetProfileLocation(value); }
        }

        /// <summary>
        /// BACnet Property ProfileName
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(31)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            // ProfileName (tag 168) is the last property, PropertyOrder 31, and matches the last
            // AddField entry.
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }

        #endregion

        /// <summary>
        /// BACnet GetBACnetPresentValue
        /// </summary>
        public BACnet_Unsigned GetBACnetPresentValue()
        {
            // GetIndexValue returns an object, so this explicit cast is where the type is
            // enforced. If the stored object is not a BACnet_Unsigned, an InvalidCastException is
            // raised here rather than at the earlier set.
            BACnet_Unsigned lResult = (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
            // The local variable only holds the cast result; returning it directly would behave
            // the same.
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetPresentValue
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
            // aValue is typed object, so any value compiles here, and the declared BACnet_Unsigned
            // type is only checked when GetBACnetPresentValue casts.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetDescription
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            // Uses the same key as SetBACnetDescription. The pair must agree for a written value
            // to be read back.
            BACnet_CharacterString lResult = (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetDescription
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            // Called by the Description property setter and usable directly with any object.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetDeviceType
        /// </summary>
        public BACnet_CharacterString GetBACnetDeviceType()
        {
            // Casts the DeviceType slot to BACnet_CharacterString; a stored object of another type
            // makes this cast throw InvalidCastException.
            BACnet_CharacterString lResult = (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetDeviceType
        /// </summary>
        public void SetBACnetDeviceType(object aValue)
        {
            // Writes under DeviceType, the key GetBACnetDeviceType reads.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetStatusFlags
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // Casts to BACnetStatusFlags. The property getter for StatusFlags returns this result
            // without further checks.
            BACnetStatusFlags lResult = (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetStatusFlags
        /// </summary>
        public void SetBACnetStatusFlags(object aValue)
        {
            // Writes the StatusFlags slot under the same key the getter reads.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetEventState
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            // Reads EventState. An object of another type stored through the object-typed setter
            // would make this cast throw InvalidCastException.
            BACnetEventState lResult = (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetEventState
        /// </summary>
        public void SetBACnetEventState(object aValue)
        {
            // Writes EventState; no event-state transition logic runs here, only the store write.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetReliability
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            // Reads the optional Reliability slot cast to BACnetReliability.
            BACnetReliability lResult = (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetReliability
        /// </summary>
        public void SetBACnetReliability(object aValue)
        {
            // Writes Reliability without consulting ReliabilityEvaluationInhibit.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetOutOfService
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            // Reads OutOfService as a BACnet_Boolean wrapper.
            BACnet_Boolean lResult = (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetOutOfService
        /// </summary>
        public void SetBACnetOutOfService(object aValue)
        {
            // Writes OutOfService; PresentValue is not touched by this call.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetNumberOfStates
        /// </summary>
        public BACnet_Unsigned GetBACnetNumberOfStates()
        {
            // Reads NumberOfStates, a BACnet_Unsigned like PresentValue. The key is the only thing
            // separating the two.
            BACnet_Unsigned lResult = (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NumberOfStates);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetNumberOfStates
        /// </summary>
        public void SetBACnetNumberOfStates(object aValue)
        {
            // Writes NumberOfStates without resizing StateText or adjusting any other slot.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NumberOfStates, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetStateText
        /// </summary>
        public BACnet_MultiStateInputStateText GetBACnetStateText()
        {
            // Casts to the class-specific StateText type registered in TypeASN1.
            BACnet_MultiStateInputStateText lResult = (BACnet_MultiStateInputStateText)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StateText);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetStateText
        /// </summary>
        public void SetBACnetStateText(object aValue)
        {
            // Writes StateText as given, with no length comparison against NumberOfStates.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StateText, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetTimeDelay
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            // Reads TimeDelay, the slot keyed by TimeDelay rather than TimeDelayNormal.
            BACnet_Unsigned lResult = (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetTimeDelay
        /// </summary>
        public void SetBACnetTimeDelay(object aValue)
        {
            // Writes TimeDelay only; TimeDelayNormal keeps its own value.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetNotificationClass
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            // Reads NotificationClass cast to BACnet_Unsigned.
            BACnet_Unsigned lResult = (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetNotificationClass
        /// </summary>
        public void SetBACnetNotificationClass(object aValue)
        {
            // Writes NotificationClass under its own key.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetAlarmValues
        /// </summary>
        public BACnet_MultiStateInputAlarmValues GetBACnetAlarmValues()
        {
            // Casts the AlarmValues slot to its class-specific list type.
            BACnet_MultiStateInputAlarmValues lResult = (BACnet_MultiStateInputAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetAlarmValues
        /// </summary>
        public void SetBACnetAlarmValues(object aValue)
        {
            // Writes AlarmValues with no comparison against FaultValues or NumberOfStates.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetFaultValues
        /// </summary>
        public BACnet_MultiStateInputFaultValues GetBACnetFaultValues()
        {
            // Casts the FaultValues slot to its class-specific list type.
            BACnet_MultiStateInputFaultValues lResult = (BACnet_MultiStateInputFaultValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetFaultValues
        /// </summary>
        public void SetBACnetFaultValues(object aValue)
        {
            // Writes FaultValues under its own key.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetEventEnable
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            // Reads EventEnable as BACnet_EventTransitionBits. AckedTransitions has the same type,
            // so a swapped key would still cast without error.
            BACnet_EventTransitionBits lResult = (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetEventEnable
        /// </summary>
        public void SetBACnetEventEnable(object aValue)
        {
            // Writes EventEnable only.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetAckedTransitions
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // Reads AckedTransitions, which AddField registers with tag 0.
            BACnet_EventTransitionBits lResult = (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetAckedTransitions
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            // Writes AckedTransitions only; EventEnable is unaffected.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetNotifyType
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            // Reads NotifyType cast to BACnet_NotifyType.
            BACnet_NotifyType lResult = (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetNotifyType
        /// </summary>
        public void SetBACnetNotifyType(object aValue)
        {
            // Writes NotifyType under its key.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetEventTimeStamps
        /// </summary>
        public BACnet_MultiStateInputEventTimeStamps GetBACnetEventTimeStamps()
        {
            // Casts to the class-specific EventTimeStamps type.
            BACnet_MultiStateInputEventTimeStamps lResult = (BACnet_MultiStateInputEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetEventTimeStamps
        /// </summary>
        public void SetBACnetEventTimeStamps(object aValue)
        {
            // Writes EventTimeStamps as given.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetEventMessageTexts
        /// </summary>
        public BACnet_MultiStateInputEventMessageTexts GetBACnetEventMessageTexts()
        {
            // Casts to the class-specific EventMessageTexts type.
            BACnet_MultiStateInputEventMessageTexts lResult = (BACnet_MultiStateInputEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetEventMessageTexts
        /// </summary>
        public void SetBACnetEventMessageTexts(object aValue)
        {
            // Writes EventMessageTexts; its Config counterpart is a separate slot.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetEventMessageTextsConfig
        /// </summary>
        public BACnet_MultiStateInputEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            // Casts to the class-specific EventMessageTextsConfig type.
            BACnet_MultiStateInputEventMessageTextsConfig lResult = (BACnet_MultiStateInputEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetEventMessageTextsConfig
        /// </summary>
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            // Writes EventMessageTextsConfig only.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetEventDetectionEnable
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            // Reads EventDetectionEnable as a BACnet_Boolean.
            BACnet_Boolean lResult = (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetEventDetectionEnable
        /// </summary>
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            // Writes EventDetectionEnable under its key.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetEventAlgorithmInhibitRef
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            // Reads the reference stored for EventAlgorithmInhibitRef, cast to
            // BACnet_ObjectPropertyReference.
            BACnet_ObjectPropertyReference lResult = (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetEventAlgorithmInhibitRef
        /// </summary>
        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            // Stores the reference object itself. EventAlgorithmInhibit is not updated from it
            // here.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetEventAlgorithmInhibit
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            // Reads EventAlgorithmInhibit as a BACnet_Boolean.
            BACnet_Boolean lResult = (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetEventAlgorithmInhibit
        /// </summary>
        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            // Writes EventAlgorithmInhibit directly, whatever EventAlgorithmInhibitRef holds.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetTimeDelayNormal
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            // Reads TimeDelayNormal, a slot distinct from TimeDelay.
            BACnet_Unsigned lResult = (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetTimeDelayNormal
        /// </summary>
        public void SetBACnetTimeDelayNormal(object aValue)
        {
            // Writes TimeDelayNormal under its own key.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetReliabilityEvaluationInhibit
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            // Reads ReliabilityEvaluationInhibit as a BACnet_Boolean.
            BACnet_Boolean lResult = (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetReliabilityEvaluationInhibit
        /// </summary>
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            // Writes ReliabilityEvaluationInhibit; Reliability is not recomputed here.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetInterfaceValue
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetInterfaceValue()
        {
            // Casts to BACnet_OptionalUnsigned. A BACnet_Unsigned stored here through the
            // object-typed setter would make this cast throw InvalidCastException, unless that
            // type derives from BACnet_OptionalUnsigned.
            BACnet_OptionalUnsigned lResult = (BACnet_OptionalUnsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetInterfaceValue
        /// </summary>
        public void SetBACnetInterfaceValue(object aValue)
        {
            // Writes InterfaceValue; PresentValue is unaffected.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InterfaceValue, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetTags
        /// </summary>
        public BACnet_MultiStateInputTags GetBACnetTags()
        {
            // Casts to the class-specific Tags type.
            BACnet_MultiStateInputTags lResult = (BACnet_MultiStateInputTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetTags
        /// </summary>
        public void SetBACnetTags(object aValue)
        {
            // Writes Tags under its key.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetProfileLocation
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            // Reads ProfileLocation as a BACnet_CharacterString.
            BACnet_CharacterString lResult = (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetProfileLocation
        /// </summary>
        public void SetBACnetProfileLocation(object aValue)
        {
            // Writes ProfileLocation only.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }

        /// <summary>
        /// BACnet GetBACnetProfileName
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            // Reads ProfileName as a BACnet_CharacterString, the last of the four string-typed
            // slots.
            BACnet_CharacterString lResult = (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
            return lResult;
        }

        /// <summary>
        /// BACnet SetBACnetProfileName
        /// </summary>
        public void SetBACnetProfileName(object aValue)
        {
            // Writes ProfileName under its own key.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
    
        /// <summary>
        /// Constructur
        /// </summary>
        /// <param name="aTypeASN1">ASN1 type of this object</param>
        protected BACnet_MultiStateInput(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
    
        /// <summary>
        /// Type description (inner class)
        /// </summary>
        public new class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Constructor 
            /// </summary>
            /// <param name="aClassName">Specific class name</param>
            public TypeASN1(string aClassName) : base(aClassName) 
            {
                // Arguments are name, tag, element type and optional flag. PresentValue is
                // registered as required (false) with tag 85, matching its BACnetTag attribute.
                AddField("PresentValue", 85, BACnet_Unsigned.AsnType, false);
                // Description is optional, tag 28. Each name here equals the BACnetLabel on the
                // matching property.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                // DeviceType is optional, tag 31.
                AddField("DeviceType", 31, BACnet_CharacterString.AsnType, true);
                // StatusFlags is required, tag 111.
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                // EventState is required, tag 36.
                AddField("EventState", 36, BACnetEventState.AsnType, false);
                // Reliability is optional, tag 103.
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                // OutOfService is required, tag 81. This is the fourth of the five required
                // entries.
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, false);
                // NumberOfStates is required, tag 74, the last required entry; every entry after
                // it passes true.
                AddField("NumberOfStates", 74, BACnet_Unsigned.AsnType, false);
                // StateText is optional, tag 110, with its class-specific element type.
                AddField("StateText", 110, BACnet_MultiStateInputStateText.AsnType, true);
                // TimeDelay is optional, tag 113.
                AddField("TimeDelay", 113, BACnet_Unsigned.AsnType, true);
                // NotificationClass is optional, tag 17.
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
                // AlarmValues is optional, tag 7.
                AddField("AlarmValues", 7, BACnet_MultiStateInputAlarmValues.AsnType, true);
                // FaultValues is optional, tag 39.
                AddField("FaultValues", 39, BACnet_MultiStateInputFaultValues.AsnType, true);
                // EventEnable is optional, tag 35.
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
                // AckedTransitions is optional, tag 0, the only zero tag in this list.
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
                // NotifyType is optional, tag 72.
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
                // EventTimeStamps is optional, tag 130.
                AddField("EventTimeStamps", 130, BACnet_MultiStateInputEventTimeStamps.AsnType, true);
                // EventMessageTexts is optional, tag 351.
                AddField("EventMessageTexts", 351, BACnet_MultiStateInputEventMessageTexts.AsnType, true);
                // EventMessageTextsConfig is optional, tag 352.
                AddField("EventMessageTextsConfig", 352, BACnet_MultiStateInputEventMessageTextsConfig.AsnType, true);
                // EventDetectionEnable is optional, tag 353.
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
                // Registered before tag 354, matching the property listing rather than numeric tag
                // order.
                AddField("EventAlgorithmInhibitRef", 355, BACnet_ObjectPropertyReference.AsnType, true);
                // EventAlgorithmInhibit is optional, tag 354.
                AddField("EventAlgorithmInhibit", 354, BACnet_Boolean.AsnType, true);
                // TimeDelayNormal is optional, tag 356.
                AddField("TimeDelayNormal", 356, BACnet_Unsigned.AsnType, true);
                // ReliabilityEvaluationInhibit is optional, tag 357.
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                // InterfaceValue is optional, tag 387, with element type BACnet_OptionalUnsigned.
                AddField("InterfaceValue", 387, BACnet_OptionalUnsigned.AsnType, true);
                // Tags is optional, tag 486, listed before ProfileLocation's lower tag 485.
                AddField("Tags", 486, BACnet_MultiStateInputTags.AsnType, true);
                // ProfileLocation is optional, tag 485.
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);
                // ProfileName is optional, tag 168, the twenty-eighth and last entry, matching
                // PropertyOrder 31.
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        }
    
    }    

}
