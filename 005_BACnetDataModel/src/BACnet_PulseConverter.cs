/*
 * Models a PULSE-CONVERTER object as 34 named, numbered property slots and exposes each slot as a
 * typed property that a property grid or other code can read and write. The nested TypeASN1
 * registers every slot once, when the static AsnType is built, with a name, a numeric tag, the
 * descriptor of its value type and a flag that is true for the 23 properties marked
 * BACnetOptional(true) below. A read runs property getter, then GetBACnetX, then the inherited
 * GetIndexValue keyed by a BACnet_PropertyIdentifier.EnumChoice member, then a cast to the
 * property type. A write runs property setter, then SetBACnetX, then the inherited SetIndexValue
 * with the same key. The class declares no instance fields, so every value lives behind those two
 * inherited calls.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Each property is spread over four parallel places: an AddField call, a decorated property, a
    /// GetBACnetX method and a SetBACnetX method. All four must use the same name, and the AddField
    /// tag must equal the BACnetTag, so adding or renaming one means editing all of them.
    /// </summary>
    public class BACnet_PulseConverter : AbstractObject
    {
        /// <summary>
        /// Built once by the static initializer and shared by every caller, since it is static and
        /// readonly and cannot be replaced. Building it runs the nested constructor, which reads
        /// the AsnType of every value type it names, such as BACnet_Real.AsnType.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("PULSE-CONVERTER");

        /// <summary>
        /// Inside BACnet_PulseConverter, the simple name TypeASN1 refers to this nested class and
        /// hides AbstractObject.TypeASN1. The protected constructor below therefore accepts only
        /// this descriptor or a subclass of it, not a bare base descriptor.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// The class name goes to the base descriptor before any field is added. The fields are
            /// then registered in the order the calls are written, not in tag order, so the tags
            /// run 28, 85, 181 and so on without sorting.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each call passes a name, a tag, a value descriptor and a flag. Across all 34
                // calls, the flag is true exactly where the matching property has
                // BACnetOptional(true), and the tag equals that property's BACnetTag. For
                // Description this is tag 28, flag true, and display name Description*.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                // PresentValue is the first of the 11 fields registered with false. Their
                // properties have neither BACnetOptional nor DisplayName, so a property grid shows
                // their plain member names without an asterisk.
                AddField("PresentValue", 85, BACnet_Real.AsnType, false);
                AddField("InputReference", 181, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                AddField("EventState", 36, BACnetEventState.AsnType, false);
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, false);
                AddField("Units", 117, BACnet_EngineeringUnits.AsnType, false);
                // ScaleFactor reuses BACnet_Real.AsnType, the same static descriptor given to
                // PresentValue, AdjustValue, CovIncrement, HighLimit, LowLimit and Deadband.
                AddField("ScaleFactor", 188, BACnet_Real.AsnType, false);
                AddField("AdjustValue", 176, BACnet_Real.AsnType, false);
                // Count (177), UpdateTime (189), CountChangeTime (179) and CountBeforeChange (178)
                // show that the call order ignores numeric order. PropertyOrder follows this call
                // order instead.
                AddField("Count", 177, BACnet_Unsigned.AsnType, false);
                AddField("UpdateTime", 189, BACnet_DateTime.AsnType, false);
                AddField("CountChangeTime", 179, BACnet_DateTime.AsnType, false);
                AddField("CountBeforeChange", 178, BACnet_Unsigned.AsnType, false);
                AddField("CovIncrement", 22, BACnet_Real.AsnType, true);
                AddField("CovPeriod", 180, BACnet_Unsigned.AsnType, true);
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
                AddField("TimeDelay", 113, BACnet_Unsigned.AsnType, true);
                AddField("HighLimit", 45, BACnet_Real.AsnType, true);
                AddField("LowLimit", 59, BACnet_Real.AsnType, true);
                AddField("Deadband", 25, BACnet_Real.AsnType, true);
                AddField("LimitEnable", 52, BACnet_LimitEnable.AsnType, true);
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
                // AckedTransitions is registered with tag 0, and its property's BACnetTag is 0
                // too. Like every other pair, the two values must be kept in step.
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
                // The three event fields use descriptors from types named for this object. Each of
                // those types is also the return type of the matching GetBACnetX method below.
                AddField("EventTimeStamps", 130, BACnet_PulseConverterEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts", 351, BACnet_PulseConverterEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", 352, BACnet_PulseConverterEventMessageTextsConfig.AsnType, true);
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
                // EventAlgorithmInhibitRef (355) is added before EventAlgorithmInhibit (354).
                // Their PropertyOrder values, 33 and 34, follow this call position, not the tag.
                AddField("EventAlgorithmInhibitRef", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("EventAlgorithmInhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("TimeDelayNormal", 356, BACnet_Unsigned.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                // ProfileName is the 34th and last call. Its PropertyOrder is 37, which fits the
                // rule that holds for every property here: PropertyOrder equals call position plus
                // 3, with Description at position 1 and order 4.
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);

            } //TypeASN1
        }//class TypeASN1

        /// <summary>
        /// The constructor is protected, so only a subclass or code inside this class can build an
        /// instance, and this class never calls it itself. The descriptor goes straight to
        /// AbstractObject, which is then the only place that holds the field layout for the
        /// instance.
        /// </summary>
        protected BACnet_PulseConverter(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        /// <summary>
        /// Category groups every property here under "BACnet" in a property grid. The Description
        /// string becomes the grid's help text. RefreshProperties.All makes the grid re-read all
        /// properties after this one is edited, so values changed by the set are redrawn. The
        /// asterisk in DisplayName marks optional properties.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag(28)]
        [PropertyOrder(4)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Description*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // Delegates to the public method, so the property and GetBACnetDescription always
            // return the same thing.
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }//Description


        /// <summary>
        /// PresentValue is a required property with tag 85 and order 5. It has no DisplayName, so
        /// the grid lists it simply as PresentValue.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag(85)]
        [PropertyOrder(5)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real PresentValue
        {
            // This getter and the setter below use the same EnumChoice key, PresentValue, through
            // their helper methods.
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }//PresentValue


        /// <summary>
        /// InputReference is optional, with tag 181 and order 6. Its type,
        /// BACnet_ObjectPropertyReference, is shared with EventAlgorithmInhibitRef at order 33.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("InputReference")]
        [BACnetTag(181)]
        [PropertyOrder(6)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("InputReference*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectPropertyReference InputReference
        {
            get { return GetBACnetInputReference(); }
            set { SetBACnetInputReference(value); }
        }//InputReference


        /// <summary>
        /// StatusFlags is required, with tag 111 and order 7. Its type name has no underscore after
        /// BACnet, and AddField names the same type.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder(7)]
        [System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }//StatusFlags


        /// <summary>
        /// EventState is required, with tag 36 and order 8. The getter casts to BACnetEventState,
        /// matching the descriptor BACnetEventState.AsnType in AddField.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag(36)]
        [PropertyOrder(8)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }//EventState


        /// <summary>
        /// Reliability is optional, with tag 103 and order 9, and appears in the grid as
        /// Reliability*.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag(103)]
        [PropertyOrder(9)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Reliability*")]
        [System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }//Reliability


        /// <summary>
        /// OutOfService is required, with tag 81 and order 10. It is the only required
        /// BACnet_Boolean; the five other Boolean properties are all optional.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [PropertyOrder(10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }//OutOfService


        /// <summary>
        /// Units is required, with tag 117 and order 11, and is typed BACnet_EngineeringUnits.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Units")]
        [BACnetTag(117)]
        [PropertyOrder(11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EngineeringUnits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EngineeringUnits Units
        {
            get { return GetBACnetUnits(); }
            set { SetBACnetUnits(value); }
        }//Units


        /// <summary>
        /// ScaleFactor is required, with tag 188 and order 12, and is one of seven BACnet_Real
        /// properties.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ScaleFactor")]
        [BACnetTag(188)]
        [PropertyOrder(12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real ScaleFactor
        {
            get { return GetBACnetScaleFactor(); }
            set { SetBACnetScaleFactor(value); }
        }//ScaleFactor


        /// <summary>
        /// AdjustValue is required, with tag 176 and order 13. Here the tags fall from 188 to 176
        /// while the order rises by one, which shows that order and tag are independent.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("AdjustValue")]
        [BACnetTag(176)]
        [PropertyOrder(13)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real AdjustValue
        {
            get { return GetBACnetAdjustValue(); }
            set { SetBACnetAdjustValue(value); }
        }//AdjustValue


        /// <summary>
        /// Count is required, with tag 177 and order 14, and is typed BACnet_Unsigned like
        /// CountBeforeChange, CovPeriod, NotificationClass, TimeDelay and TimeDelayNormal.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Count")]
        [BACnetTag(177)]
        [PropertyOrder(14)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned Count
        {
            get { return GetBACnetCount(); }
            set { SetBACnetCount(value); }
        }//Count


        /// <summary>
        /// UpdateTime is required, with tag 189 and order 15, and shares BACnet_DateTime with
        /// CountChangeTime.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("UpdateTime")]
        [BACnetTag(189)]
        [PropertyOrder(15)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTime UpdateTime
        {
            get { return GetBACnetUpdateTime(); }
            set { SetBACnetUpdateTime(value); }
        }//UpdateTime


        /// <summary>
        /// CountChangeTime is required, with tag 179 and order 16.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CountChangeTime")]
        [BACnetTag(179)]
        [PropertyOrder(16)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTime CountChangeTime
        {
            get { return GetBACnetCountChangeTime(); }
            set { SetBACnetCountChangeTime(value); }
        }//CountChangeTime


        /// <summary>
        /// CountBeforeChange is required, with tag 178 and order 17. It is the last property
        /// without BACnetOptional; every property after it, orders 18 to 37, is optional.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CountBeforeChange")]
        [BACnetTag(178)]
        [PropertyOrder(17)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned CountBeforeChange
        {
            get { return GetBACnetCountBeforeChange(); }
            set { SetBACnetCountBeforeChange(value); }
        }//CountBeforeChange


        /// <summary>
        /// CovIncrement is optional, with tag 22 and order 18, and appears as CovIncrement* in the
        /// grid.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CovIncrement")]
        [BACnetTag(22)]
        [PropertyOrder(18)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CovIncrement*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real CovIncrement
        {
            get { return GetBACnetCovIncrement(); }
            set { SetBACnetCovIncrement(value); }
        }//CovIncrement


        /// <summary>
        /// CovPeriod is optional, with tag 180 and order 19, and is typed BACnet_Unsigned.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CovPeriod")]
        [BACnetTag(180)]
        [PropertyOrder(19)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CovPeriod*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned CovPeriod
        {
            get { return GetBACnetCovPeriod(); }
            set { SetBACnetCovPeriod(value); }
        }//CovPeriod


        /// <summary>
        /// NotificationClass is optional, with tag 17 and order 20.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag(17)]
        [PropertyOrder(20)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotificationClass*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }//NotificationClass


        /// <summary>
        /// TimeDelay is optional, with tag 113 and order 21. It has the same type as
        /// TimeDelayNormal (tag 356, order 35), but the two are separate slots with separate keys.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("TimeDelay")]
        [BACnetTag(113)]
        [PropertyOrder(21)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelay*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }//TimeDelay


        /// <summary>
        /// HighLimit is optional, with tag 45 and order 22.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("HighLimit")]
        [BACnetTag(45)]
        [PropertyOrder(22)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("HighLimit*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real HighLimit
        {
            get { return GetBACnetHighLimit(); }
            set { SetBACnetHighLimit(value); }
        }//HighLimit


        /// <summary>
        /// LowLimit is optional, with tag 59 and order 23. It sits between HighLimit and Deadband,
        /// and all three are BACnet_Real.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("LowLimit")]
        [BACnetTag(59)]
        [PropertyOrder(23)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LowLimit*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real LowLimit
        {
            get { return GetBACnetLowLimit(); }
            set { SetBACnetLowLimit(value); }
        }//LowLimit


        /// <summary>
        /// Deadband is optional, with tag 25 and order 24.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Deadband")]
        [BACnetTag(25)]
        [PropertyOrder(24)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Deadband*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real Deadband
        {
            get { return GetBACnetDeadband(); }
            set { SetBACnetDeadband(value); }
        }//Deadband


        /// <summary>
        /// LimitEnable is optional, with tag 52 and order 25, and is typed BACnet_LimitEnable.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("LimitEnable")]
        [BACnetTag(52)]
        [PropertyOrder(25)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LimitEnable*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_LimitEnable")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LimitEnable LimitEnable
        {
            get { return GetBACnetLimitEnable(); }
            set { SetBACnetLimitEnable(value); }
        }//LimitEnable


        /// <summary>
        /// EventEnable is optional, with tag 35 and order 26. It shares BACnet_EventTransitionBits
        /// with AckedTransitions but uses its own key.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [PropertyOrder(26)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventEnable*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }//EventEnable


        /// <summary>
        /// AckedTransitions is optional, with tag 0 and order 27. The 0 here has to match the 0
        /// passed to AddField for this field.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [PropertyOrder(27)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AckedTransitions*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }//AckedTransitions


        /// <summary>
        /// NotifyType is optional, with tag 72 and order 28.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [PropertyOrder(28)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotifyType*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }//NotifyType


        /// <summary>
        /// EventTimeStamps is optional, with tag 130 and order 29. The getter casts to
        /// BACnet_PulseConverterEventTimeStamps.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [PropertyOrder(29)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventTimeStamps*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_PULSE_CONVERTER_event_time_stamps")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_PulseConverterEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }//EventTimeStamps


        /// <summary>
        /// EventMessageTexts is optional, with tag 351 and order 30.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [PropertyOrder(30)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTexts*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_PULSE_CONVERTER_event_message_texts")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_PulseConverterEventMessageTexts EventMessageTexts
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }//EventMessageTexts


        /// <summary>
        /// EventMessageTextsConfig is optional, with tag 352 and order 31.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [PropertyOrder(31)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_PULSE_CONVERTER_event_message_texts_config")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_PulseConverterEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }//EventMessageTextsConfig


        /// <summary>
        /// EventDetectionEnable is optional, with tag 353 and order 32, and is BACnet_Boolean.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [PropertyOrder(32)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventDetectionEnable*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }//EventDetectionEnable


        /// <summary>
        /// EventAlgorithmInhibitRef is optional, with tag 355 and order 33. It comes before the tag
        /// 354 property because AddField registers it first.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibitRef")]
        [BACnetTag(355)]
        [PropertyOrder(33)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibitRef*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set { SetBACnetEventAlgorithmInhibitRef(value); }
        }//EventAlgorithmInhibitRef


        /// <summary>
        /// EventAlgorithmInhibit is optional, with tag 354 and order 34.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibit")]
        [BACnetTag(354)]
        [PropertyOrder(34)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibit*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get { return GetBACnetEventAlgorithmInhibit(); }
            set { SetBACnetEventAlgorithmInhibit(value); }
        }//EventAlgorithmInhibit


        /// <summary>
        /// TimeDelayNormal is optional, with tag 356 and order 35.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("TimeDelayNormal")]
        [BACnetTag(356)]
        [PropertyOrder(35)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelayNormal*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get { return GetBACnetTimeDelayNormal(); }
            set { SetBACnetTimeDelayNormal(value); }
        }//TimeDelayNormal


        /// <summary>
        /// ReliabilityEvaluationInhibit is optional, with tag 357, the highest tag here, and order
        /// 36.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [PropertyOrder(36)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }//ReliabilityEvaluationInhibit


        /// <summary>
        /// ProfileName is optional, with tag 168 and order 37, the last in grid order. It shares
        /// BACnet_CharacterString with Description.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [PropertyOrder(37)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileName*")]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }//ProfileName


        /// <summary>
        /// Every getter follows one pattern: it looks the value up by an EnumChoice member, not by
        /// the string name or tag given to AddField, and casts the object it gets back.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            // An explicit cast throws InvalidCastException when the stored object is of some other
            // type. A wrong value written through a SetBACnetX method therefore shows up here, at
            // read time, not when it is written.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }//GetBACnetDescription

        public BACnet_Real GetBACnetPresentValue()
        {
            // Uses the same EnumChoice key as SetBACnetPresentValue, which is what ties this read
            // to that write.
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }//GetBACnetPresentValue

        public BACnet_ObjectPropertyReference GetBACnetInputReference()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InputReference);
        }//GetBACnetInputReference

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // StatusFlags is one of the 11 required slots, and its cast target is the same type
            // named in its AddField call.
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }//GetBACnetStatusFlags

        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }//GetBACnetEventState

        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }//GetBACnetReliability

        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }//GetBACnetOutOfService

        public BACnet_EngineeringUnits GetBACnetUnits()
        {
            return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units);
        }//GetBACnetUnits

        public BACnet_Real GetBACnetScaleFactor()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ScaleFactor);
        }//GetBACnetScaleFactor

        public BACnet_Real GetBACnetAdjustValue()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AdjustValue);
        }//GetBACnetAdjustValue

        public BACnet_Unsigned GetBACnetCount()
        {
            // Count and CountBeforeChange both cast to BACnet_Unsigned but read different keys, so
            // mixing up the two keys would still compile.
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Count);
        }//GetBACnetCount

        public BACnet_DateTime GetBACnetUpdateTime()
        {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateTime);
        }//GetBACnetUpdateTime

        public BACnet_DateTime GetBACnetCountChangeTime()
        {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CountChangeTime);
        }//GetBACnetCountChangeTime

        public BACnet_Unsigned GetBACnetCountBeforeChange()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CountBeforeChange);
        }//GetBACnetCountBeforeChange

        public BACnet_Real GetBACnetCovIncrement()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
        }//GetBACnetCovIncrement

        public BACnet_Unsigned GetBACnetCovPeriod()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovPeriod);
        }//GetBACnetCovPeriod

        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }//GetBACnetNotificationClass

        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }//GetBACnetTimeDelay

        public BACnet_Real GetBACnetHighLimit()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit);
        }//GetBACnetHighLimit

        public BACnet_Real GetBACnetLowLimit()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit);
        }//GetBACnetLowLimit

        public BACnet_Real GetBACnetDeadband()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband);
        }//GetBACnetDeadband

        public BACnet_LimitEnable GetBACnetLimitEnable()
        {
            return (BACnet_LimitEnable)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable);
        }//GetBACnetLimitEnable

        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }//GetBACnetEventEnable

        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // AckedTransitions is read by its EnumChoice member, so the tag 0 in AddField plays no
            // part in this lookup.
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }//GetBACnetAckedTransitions

        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }//GetBACnetNotifyType

        public BACnet_PulseConverterEventTimeStamps GetBACnetEventTimeStamps()
        {
            // The cast target is the object-specific EventTimeStamps type, so a value of a general
            // array type would fail here.
            return (BACnet_PulseConverterEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }//GetBACnetEventTimeStamps

        public BACnet_PulseConverterEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_PulseConverterEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }//GetBACnetEventMessageTexts

        public BACnet_PulseConverterEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_PulseConverterEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }//GetBACnetEventMessageTextsConfig

        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }//GetBACnetEventDetectionEnable

        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            // The InhibitRef and Inhibit getters are easy to swap. One casts to
            // BACnet_ObjectPropertyReference and the other to BACnet_Boolean, and each key must
            // stay with its own type.
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }//GetBACnetEventAlgorithmInhibitRef

        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }//GetBACnetEventAlgorithmInhibit

        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }//GetBACnetTimeDelayNormal

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }//GetBACnetReliabilityEvaluationInhibit

        public BACnet_CharacterString GetBACnetProfileName()
        {
            // This is the last getter. Each of the 34 slots has exactly one getter, and their
            // order matches the AddField calls.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }//GetBACnetProfileName


        /// <summary>
        /// Setters take Object rather than the property type, so nothing checks aValue at compile
        /// time when a caller uses these methods directly. The typed property setters above are the
        /// only path that fixes the type, and only the cast in the matching getter states the type
        /// expected back.
        /// </summary>
        public void SetBACnetDescription(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }//SetBACnetDescription

        public void SetBACnetPresentValue(Object aValue)
        {
            // Uses the same key as GetBACnetPresentValue. A BACnet_Real passed in matches that
            // getter's cast.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }//SetBACnetPresentValue

        public void SetBACnetInputReference(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InputReference, aValue);
        }//SetBACnetInputReference

        public void SetBACnetStatusFlags(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }//SetBACnetStatusFlags

        public void SetBACnetEventState(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }//SetBACnetEventState

        public void SetBACnetReliability(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }//SetBACnetReliability

        public void SetBACnetOutOfService(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }//SetBACnetOutOfService

        public void SetBACnetUnits(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units, aValue);
        }//SetBACnetUnits

        public void SetBACnetScaleFactor(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ScaleFactor, aValue);
        }//SetBACnetScaleFactor

        public void SetBACnetAdjustValue(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AdjustValue, aValue);
        }//SetBACnetAdjustValue

        public void SetBACnetCount(Object aValue)
        {
            // Count and CountBeforeChange are written under different keys. Passing a value to the
            // wrong one goes through unchecked because both accept Object.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Count, aValue);
        }//SetBACnetCount

        public void SetBACnetUpdateTime(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateTime, aValue);
        }//SetBACnetUpdateTime

        public void SetBACnetCountChangeTime(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CountChangeTime, aValue);
        }//SetBACnetCountChangeTime

        public void SetBACnetCountBeforeChange(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CountBeforeChange, aValue);
        }//SetBACnetCountBeforeChange

        public void SetBACnetCovIncrement(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement, aValue);
        }//SetBACnetCovIncrement

        public void SetBACnetCovPeriod(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovPeriod, aValue);
        }//SetBACnetCovPeriod

        public void SetBACnetNotificationClass(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }//SetBACnetNotificationClass

        public void SetBACnetTimeDelay(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }//SetBACnetTimeDelay

        public void SetBACnetHighLimit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit, aValue);
        }//SetBACnetHighLimit

        public void SetBACnetLowLimit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit, aValue);
        }//SetBACnetLowLimit

        public void SetBACnetDeadband(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband, aValue);
        }//SetBACnetDeadband

        public void SetBACnetLimitEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable, aValue);
        }//SetBACnetLimitEnable

        public void SetBACnetEventEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }//SetBACnetEventEnable

        public void SetBACnetAckedTransitions(Object aValue)
        {
            // AckedTransitions is written under its EnumChoice member, so its numeric tag of 0
            // plays no part in this call.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }//SetBACnetAckedTransitions

        public void SetBACnetNotifyType(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }//SetBACnetNotifyType

        public void SetBACnetEventTimeStamps(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }//SetBACnetEventTimeStamps

        public void SetBACnetEventMessageTexts(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }//SetBACnetEventMessageTexts

        public void SetBACnetEventMessageTextsConfig(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }//SetBACnetEventMessageTextsConfig

        public void SetBACnetEventDetectionEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }//SetBACnetEventDetectionEnable

        public void SetBACnetEventAlgorithmInhibitRef(Object aValue)
        {
            // This writes to the InhibitRef key. GetBACnetEventAlgorithmInhibitRef casts whatever
            // is stored there to BACnet_ObjectPropertyReference, so a Boolean belongs in
            // SetBACnetEventAlgorithmInhibit instead.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }//SetBACnetEventAlgorithmInhibitRef

        public void SetBACnetEventAlgorithmInhibit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }//SetBACnetEventAlgorithmInhibit

        public void SetBACnetTimeDelayNormal(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }//SetBACnetTimeDelayNormal

        public void SetBACnetReliabilityEvaluationInhibit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }//SetBACnetReliabilityEvaluationInhibit

        public void SetBACnetProfileName(Object aValue)
        {
            // This is the last setter, and it pairs with GetBACnetProfileName through the
            // ProfileName key. A new property needs a setter here in the same pattern.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }//SetBACnetProfileName

   }//BACnet_PulseConverter
}//BACnetDataModel
