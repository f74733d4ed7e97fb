/*
 * Describes a lighting-output object as a set of typed, tagged property slots and exposes each
 * slot as a strongly typed property for a designer grid. The static AsnType is built once, and its
 * nested TypeASN1 constructor registers 26 fields with AddField. Each AddField call gives a label,
 * a numeric tag, a value type and an optional flag. Each public property forwards to a Get/Set
 * method pair. Each pair reads or writes its slot through the inherited GetIndexValue or
 * SetIndexValue, keyed by the BACnet_PropertyIdentifier.EnumChoice member of the same name.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using BACnetDataModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Object type whose property values all live in AbstractObject's indexed storage; this class
    /// declares no instance fields of its own, only the type description in AsnType and typed
    /// accessors over it.
    /// </summary>
    public class BACnet_LightingOutput : AbstractObject
    {
        /// <summary>
        /// Single shared type description for the class, created when the class is first
        /// initialised; the string becomes the class name handed to the base TypeASN1 constructor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LIGHTING-OUTPUT");

        /// <summary>
        /// The `new` modifier hides the base class's nested TypeASN1, so inside this class TypeASN1
        /// means this derived description; both AsnType and the protected constructor use it.
        /// </summary>
        new public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Registers every property slot in a fixed sequence. Each call passes the same label
            /// as the matching property's BACnetLabel, the tag repeated in its BACnetTag attribute,
            /// and the value class's AsnType. It also passes a flag that is true for exactly the
            /// properties marked BACnetOptional(true).
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Tag numbers are BACnet property identifiers. For example, PresentValue gets 85
                // here and BACnetTag(85) on the property below, so changing one means changing the
                // other to keep both descriptions of the slot alike.
                AddField("PresentValue", 85, BACnet_Real.AsnType, false);
                AddField("TrackingValue", 164, BACnet_Real.AsnType, false);
                AddField("LightingCommand", 380, BACnet_LightingCommand.AsnType, false);
                AddField("InProgress", 378, BACnet_LightingInProgress.AsnType, false);
                // First optional slot. The true argument matches BACnetOptional(true) and the
                // asterisked DisplayName on the Description property; 11 of the 26 fields are
                // registered this way.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, false);
                AddField("BlinkWarnEnable", 373, BACnet_Boolean.AsnType, false);
                AddField("EgressTime", 377, BACnet_Unsigned.AsnType, false);
                AddField("EgressActive", 386, BACnet_Boolean.AsnType, false);
                AddField("DefaultFadeTime", 374, BACnet_Unsigned.AsnType, false);
                AddField("DefaultRampRate", 375, BACnet_Real.AsnType, false);
                AddField("DefaultStepIncrement", 376, BACnet_Real.AsnType, false);
                AddField("Transition", 385, BACnet_LightingTransition.AsnType, true);
                AddField("FeedbackValue", 40, BACnet_Real.AsnType, true);
                AddField("PriorityArray", 87, BACnet_PriorityArray.AsnType, false);
                AddField("RelinquishDefault", 104, BACnet_Real.AsnType, false);
                AddField("Power", 384, BACnet_Real.AsnType, true);
                AddField("InstantaneousPower", 379, BACnet_Real.AsnType, true);
                AddField("MinActualValue", 383, BACnet_Real.AsnType, true);
                AddField("MaxActualValue", 382, BACnet_Real.AsnType, true);
                // LightingCommandDefaultPriority is held as a BACnet_Unsigned, as are EgressTime
                // and DefaultFadeTime; every other numeric slot here uses BACnet_Real.
                AddField("LightingCommandDefaultPriority", 381, BACnet_Unsigned.AsnType, false);
                AddField("CovIncrement", 22, BACnet_Real.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                // Last of the 26 registrations. The tags are not ascending (for example 28 follows
                // 378), and PropertyOrder on the public properties follows this call sequence
                // rather than tag order.
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        }

        /// <summary>
        /// Protected, so instances come only from derived classes or from code inside this class.
        /// The caller must supply a TypeASN1, normally AsnType, whose registered fields back the
        /// accessors below.
        /// </summary>
        protected BACnet_LightingOutput(TypeASN1 aTypeASN1) : base(aTypeASN1)
        { }


        /// <summary>
        /// Each property repeats its AddField label and tag in BACnetLabel and BACnetTag and adds
        /// designer metadata. Category groups it under BACnet, Description names the value class,
        /// and PropertyOrder places it from 4 to 29 in AddField sequence. RefreshProperties.All
        /// asks a property grid to re-read every property after this one changes.
        /// </summary>
        [BACnetLabel("PresentValue"), BACnetTag(85)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(4)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real PresentValue
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }

        /// <summary>
        /// Getter and setter call the public Get/Set methods rather than GetIndexValue directly, so
        /// any change made in those methods applies to both access paths.
        /// </summary>
        [BACnetLabel("TrackingValue"), BACnetTag(164)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(5)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real TrackingValue
        {
            get { return GetBACnetTrackingValue(); }
            set { SetBACnetTrackingValue(value); }
        }

        [BACnetLabel("LightingCommand"), BACnetTag(380)]
        [Category("BACnet"), Description("BACnet Type = BACnet_LightingCommand")]
        [PropertyOrder(6)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LightingCommand LightingCommand
        {
            get { return GetBACnetLightingCommand(); }
            set { SetBACnetLightingCommand(value); }
        }

        [BACnetLabel("InProgress"), BACnetTag(378)]
        [Category("BACnet"), Description("BACnet Type = BACnet_LightingInProgress")]
        [PropertyOrder(7)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LightingInProgress InProgress
        {
            get { return GetBACnetInProgress(); }
            set { SetBACnetInProgress(value); }
        }

        /// <summary>
        /// Optional properties add BACnetOptional(true) and a DisplayName ending in an asterisk, so
        /// a property grid shows the label as Description* while the BACnetLabel keeps the plain
        /// name.
        /// </summary>
        [BACnetLabel("Description"), BACnetTag(28), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("Description*"), Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(8)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }

        [BACnetLabel("StatusFlags"), BACnetTag(111)]
        [Category("BACnet"), Description("BACnet Type = BACnetStatusFlags")]
        [PropertyOrder(9)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        [BACnetLabel("Reliability"), BACnetTag(103), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("Reliability*"), Description("BACnet Type = BACnetReliability")]
        [PropertyOrder(10)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }

        [BACnetLabel("OutOfService"), BACnetTag(81)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(11)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }

        [BACnetLabel("BlinkWarnEnable"), BACnetTag(373)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(12)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean BlinkWarnEnable
        {
            get { return GetBACnetBlinkWarnEnable(); }
            set { SetBACnetBlinkWarnEnable(value); }
        }

        /// <summary>
        /// The setter's parameter is typed BACnet_Unsigned, but it reaches SetIndexValue as object,
        /// so the compile-time type check exists only at this property boundary.
        /// </summary>
        [BACnetLabel("EgressTime"), BACnetTag(377)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(13)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned EgressTime
        {
            get { return GetBACnetEgressTime(); }
            set { SetBACnetEgressTime(value); }
        }

        [BACnetLabel("EgressActive"), BACnetTag(386)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(14)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EgressActive
        {
            get { return GetBACnetEgressActive(); }
            set { SetBACnetEgressActive(value); }
        }

        [BACnetLabel("DefaultFadeTime"), BACnetTag(374)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(15)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned DefaultFadeTime
        {
            get { return GetBACnetDefaultFadeTime(); }
            set { SetBACnetDefaultFadeTime(value); }
        }

        [BACnetLabel("DefaultRampRate"), BACnetTag(375)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(16)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real DefaultRampRate
        {
            get { return GetBACnetDefaultRampRate(); }
            set { SetBACnetDefaultRampRate(value); }
        }

        [BACnetLabel("DefaultStepIncrement"), BACnetTag(376)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(17)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real DefaultStepIncrement
        {
            get { return GetBACnetDefaultStepIncrement(); }
            set { SetBACnetDefaultStepIncrement(value); }
        }

        [BACnetLabel("Transition"), BACnetTag(385), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("Transition*"), Description("BACnet Type = BACnet_LightingTransition")]
        [PropertyOrder(18)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LightingTransition Transition
        {
            get { return GetBACnetTransition(); }
            set { SetBACnetTransition(value); }
        }

        [BACnetLabel("FeedbackValue"), BACnetTag(40), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("FeedbackValue*"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(19)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real FeedbackValue
        {
            get { return GetBACnetFeedbackValue(); }
            set { SetBACnetFeedbackValue(value); }
        }

        /// <summary>
        /// Exposes the whole BACnet_PriorityArray object; this class has no accessor for a single
        /// priority entry, so writes hand the entire object to SetBACnetPriorityArray.
        /// </summary>
        [BACnetLabel("PriorityArray"), BACnetTag(87)]
        [Category("BACnet"), Description("BACnet Type = BACnet_PriorityArray")]
        [PropertyOrder(20)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            get { return GetBACnetPriorityArray(); }
            set { SetBACnetPriorityArray(value); }
        }

        [BACnetLabel("RelinquishDefault"), BACnetTag(104)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(21)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real RelinquishDefault
        {
            get { return GetBACnetRelinquishDefault(); }
            set { SetBACnetRelinquishDefault(value); }
        }

        [BACnetLabel("Power"), BACnetTag(384), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("Power*"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(22)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real Power
        {
            get { return GetBACnetPower(); }
            set { SetBACnetPower(value); }
        }

        [BACnetLabel("InstantaneousPower"), BACnetTag(379), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("InstantaneousPower*"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(23)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real InstantaneousPower
        {
            get { return GetBACnetInstantaneousPower(); }
            set { SetBACnetInstantaneousPower(value); }
        }

        [BACnetLabel("MinActualValue"), BACnetTag(383), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("MinActualValue*"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(24)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real MinActualValue
        {
            get { return GetBACnetMinActualValue(); }
            set { SetBACnetMinActualValue(value); }
        }

        [BACnetLabel("MaxActualValue"), BACnetTag(382), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("MaxActualValue*"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(25)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real MaxActualValue
        {
            get { return GetBACnetMaxActualValue(); }
            set { SetBACnetMaxActualValue(value); }
        }

        [BACnetLabel("LightingCommandDefaultPriority"), BACnetTag(381)]
        [Category("BACnet"), Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(26)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned LightingCommandDefaultPriority
        {
            get { return GetBACnetLightingCommandDefaultPriority(); }
            set { SetBACnetLightingCommandDefaultPriority(value); }
        }

        /// <summary>
        /// Optional BACnet_Real slot; this class only stores and returns it and computes nothing
        /// from its value.
        /// </summary>
        [BACnetLabel("CovIncrement"), BACnetTag(22), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("CovIncrement*"), Description("BACnet Type = BACnet_Real")]
        [PropertyOrder(27)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real CovIncrement
        {
            get { return GetBACnetCovIncrement(); }
            set { SetBACnetCovIncrement(value); }
        }

        [BACnetLabel("ReliabilityEvaluationInhibit"), BACnetTag(357), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("ReliabilityEvaluationInhibit*"), Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(28)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }

        /// <summary>
        /// Last property. PropertyOrder 29 matches the 26th AddField call, since numbering starts
        /// at 4 (4 + 25).
        /// </summary>
        [BACnetLabel("ProfileName"), BACnetTag(168), BACnetOptional(true)]
        [Category("BACnet"), DisplayName("ProfileName*"), Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(29)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }


        /// <summary>
        /// Reads the slot keyed by the PresentValue identifier and applies an explicit cast. If the
        /// slot holds an object of another type, the cast throws InvalidCastException, so whatever
        /// is stored here needs to end up as a BACnet_Real.
        /// </summary>
        public BACnet_Real GetBACnetPresentValue()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        /// <summary>
        /// Takes object rather than BACnet_Real, so callers without a typed instance can pass a
        /// value straight through; this method does no checking or conversion and leaves both to
        /// SetIndexValue.
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        public BACnet_Real GetBACnetTrackingValue()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TrackingValue);
        }

        public void SetBACnetTrackingValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TrackingValue, aValue);
        }

        /// <summary>
        /// Same pattern with BACnet_LightingCommand. The cast type in each getter has to match the
        /// type passed to AddField for that label, because both describe one slot.
        /// </summary>
        public BACnet_LightingCommand GetBACnetLightingCommand()
        {
            return (BACnet_LightingCommand) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LightingCommand);
        }

        public void SetBACnetLightingCommand(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LightingCommand, aValue);
        }

        public BACnet_LightingInProgress GetBACnetInProgress()
        {
            return (BACnet_LightingInProgress) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InProgress);
        }

        public void SetBACnetInProgress(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InProgress, aValue);
        }

        /// <summary>
        /// Description is an optional slot, but this getter makes no presence check of its own and
        /// returns whatever GetIndexValue yields, cast to BACnet_CharacterString.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Optional slot read with no presence check, in the same way as Description.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        public BACnet_Boolean GetBACnetBlinkWarnEnable()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BlinkWarnEnable);
        }

        public void SetBACnetBlinkWarnEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BlinkWarnEnable, aValue);
        }

        public BACnet_Unsigned GetBACnetEgressTime()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EgressTime);
        }

        public void SetBACnetEgressTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EgressTime, aValue);
        }

        public BACnet_Boolean GetBACnetEgressActive()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EgressActive);
        }

        public void SetBACnetEgressActive(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EgressActive, aValue);
        }

        public BACnet_Unsigned GetBACnetDefaultFadeTime()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DefaultFadeTime);
        }

        public void SetBACnetDefaultFadeTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DefaultFadeTime, aValue);
        }

        public BACnet_Real GetBACnetDefaultRampRate()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DefaultRampRate);
        }

        public void SetBACnetDefaultRampRate(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DefaultRampRate, aValue);
        }

        public BACnet_Real GetBACnetDefaultStepIncrement()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DefaultStepIncrement);
        }

        public void SetBACnetDefaultStepIncrement(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DefaultStepIncrement, aValue);
        }

        /// <summary>
        /// Returns the stored BACnet_LightingTransition object; calling GetEnumValue on it turns
        /// the stored number into the none, fade or ramp choice.
        /// </summary>
        public BACnet_LightingTransition GetBACnetTransition()
        {
            return (BACnet_LightingTransition) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Transition);
        }

        public void SetBACnetTransition(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Transition, aValue);
        }

        public BACnet_Real GetBACnetFeedbackValue()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FeedbackValue);
        }

        public void SetBACnetFeedbackValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FeedbackValue, aValue);
        }

        /// <summary>
        /// Casts to BACnet_PriorityArray, the type registered for the PriorityArray label in the
        /// constructor above.
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            return (BACnet_PriorityArray) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }

        public void SetBACnetPriorityArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        public BACnet_Real GetBACnetRelinquishDefault()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        public BACnet_Real GetBACnetPower()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Power);
        }

        public void SetBACnetPower(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Power, aValue);
        }

        public BACnet_Real GetBACnetInstantaneousPower()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InstantaneousPower);
        }

        public void SetBACnetInstantaneousPower(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InstantaneousPower, aValue);
        }

        public BACnet_Real GetBACnetMinActualValue()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinActualValue);
        }

        public void SetBACnetMinActualValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinActualValue, aValue);
        }

        public BACnet_Real GetBACnetMaxActualValue()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxActualValue);
        }

        public void SetBACnetMaxActualValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxActualValue, aValue);
        }

        /// <summary>
        /// Casts to BACnet_Unsigned, the type AddField registers for this slot, as with EgressTime
        /// and DefaultFadeTime.
        /// </summary>
        public BACnet_Unsigned GetBACnetLightingCommandDefaultPriority()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LightingCommandDefaultPriority);
        }

        public void SetBACnetLightingCommandDefaultPriority(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LightingCommandDefaultPriority, aValue);
        }

        public BACnet_Real GetBACnetCovIncrement()
        {
            return (BACnet_Real) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
        }

        public void SetBACnetCovIncrement(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement, aValue);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// Final accessor pair. ProfileName is an optional BACnet_CharacterString slot like
        /// Description.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// Like every setter here, it returns nothing, so a caller cannot tell from this call
        /// whether SetIndexValue accepted the value.
        /// </summary>
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

    }
}
