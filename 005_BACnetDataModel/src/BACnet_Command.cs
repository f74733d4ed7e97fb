/*
 * Describes the COMMAND object type as a table of 22 named fields, each registered with a number,
 * a value type and an optional flag, and wraps every field in typed accessors. The static AsnType
 * descriptor is built once, when the class is first used, and its constructor fills the table
 * through AddField. Each GetBACnetX method reads a slot through GetIndexValue, keyed by a
 * BACnet_PropertyIdentifier.EnumChoice member, and casts it to the registered type. Each
 * SetBACnetX method passes an untyped value to SetIndexValue. The public properties route through
 * those pairs and carry attributes that tell a property grid how to group, label and order them.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// Declares no instance fields. Every value lives in storage reached through GetIndexValue and
    /// SetIndexValue, so a property and its get/set pair always read and write the same slot.
    /// </summary>
    public class BACnet_Command : AbstractObject
    {
        /// <summary>
        /// One descriptor is shared by every instance. It is created during static initialization
        /// with the class name "COMMAND", which runs the AddField list once. Reading each
        /// referenced type's AsnType inside that list runs that type's static initialization first.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("COMMAND");
        /// <summary>
        /// The field table is fixed inside this descriptor's constructor. Adding a property to the
        /// object means adding an AddField line here, a get/set pair below and an attributed
        /// property, and keeping all three in step.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Fields are registered in the same order as their properties' PropertyOrder, from 4
            /// up to 25. The number passed to each call equals the BACnetTag on the matching
            /// property. The final flag is true exactly where the property carries
            /// BACnetOptional(true) and a starred DisplayName, so changing one side alone leaves
            /// them disagreeing.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Description is optional and holds a BACnet_CharacterString. The same value type
                // is reused by ProfileLocation and ProfileName at the end of the list.
                AddField("Description",                  28, BACnet_CharacterString.AsnType, true);
                // The four entries from PresentValue through Action are the only ones that pass
                // false. Their properties below carry no BACnetOptional attribute and show no star
                // in the displayed name.
                AddField("PresentValue",                 85, BACnet_Unsigned.AsnType, false);
                AddField("InProcess",                    47, BACnet_Boolean.AsnType, false);
                AddField("AllWritesSuccessful",          9, BACnet_Boolean.AsnType, false);
                AddField("Action",                       2, BACnet_CommandAction.AsnType, false);
                // ActionText uses BACnet_CommandActionText, a type named for this object, rather
                // than the shared character string type used by Description.
                AddField("ActionText",                   3, BACnet_CommandActionText.AsnType, true);
                // Every entry from StatusFlags to the end of the list passes true, so all of these
                // fields are optional.
                AddField("StatusFlags",                  111, BACnetStatusFlags.AsnType, true);
                AddField("EventState",                   36, BACnetEventState.AsnType, true);
                AddField("Reliability",                  103, BACnetReliability.AsnType, true);
                AddField("EventDetectionEnable",         353, BACnet_Boolean.AsnType, true);
                AddField("NotificationClass",            17, BACnet_Unsigned.AsnType, true);
                AddField("EventEnable",                  35, BACnet_EventTransitionBits.AsnType, true);
                // AckedTransitions is registered with number 0, which matches BACnetTag(0) on its
                // property. It shares BACnet_EventTransitionBits with EventEnable, registered just
                // above.
                AddField("AckedTransitions",             0,  BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType",                   72, BACnet_NotifyType.AsnType, true);
                // EventTimeStamps, EventMessageTexts, EventMessageTextsConfig and Tags each use a
                // type named for this object. None of these four value types is shared with
                // another entry in this table.
                AddField("EventTimeStamps",              130, BACnet_CommandEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts",            351, BACnet_CommandEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig",      352, BACnet_CommandEventMessageTextsConfig.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                // The numbers do not rise down the list. For example, 433 here is followed by 486,
                // 485 and then 168, so the table follows display position rather than numeric
                // order.
                AddField("ValueSource",                  433, BACnet_ValueSource.AsnType, true);
                AddField("Tags",                         486, BACnet_CommandTags.AsnType, true);
                AddField("ProfileLocation",              485, BACnet_CharacterString.AsnType, true);
                AddField("ProfileName",                  168, BACnet_CharacterString.AsnType, true);
            }
        }
        /// <summary>
        /// Being protected, this constructor can be called only from this class or a derived one.
        /// The descriptor goes straight to the base constructor, so a derived type may pass its own
        /// subclass of TypeASN1 with extra AddField calls.
        /// </summary>
        protected BACnet_Command(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        /// <summary>
        /// Each getter looks its slot up by EnumChoice member, not by the number given to AddField,
        /// and casts the object result to the registered type. A stored value of a different type
        /// makes that cast throw InvalidCastException.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        /// <summary>
        /// Setters take object, so the compiler does not check the value against the registered
        /// type. Nothing in this class checks it before SetIndexValue receives it.
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }
        /// <summary>
        /// PresentValue is read as BACnet_Unsigned, the same cast target that NotificationClass
        /// uses further down.
        /// </summary>
        public BACnet_Unsigned GetBACnetPresentValue()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }
        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }
        /// <summary>
        /// InProcess and AllWritesSuccessful both cast to BACnet_Boolean. Only the EnumChoice
        /// member passed in decides which slot each one reads.
        /// </summary>
        public BACnet_Boolean GetBACnetInProcess()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InProcess);
        }
        public void SetBACnetInProcess(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InProcess, aValue);
        }
        public BACnet_Boolean GetBACnetAllWritesSuccessful()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AllWritesSuccessful);
        }
        /// <summary>
        /// As with every setter here, the argument is untyped. Writing a non-Boolean value through
        /// this path compiles, and the getter above would then fail its cast.
        /// </summary>
        public void SetBACnetAllWritesSuccessful(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AllWritesSuccessful, aValue);
        }
        /// <summary>
        /// The cast target, BACnet_CommandAction, must match the type registered for Action. If
        /// either one changes without the other, reads of this slot fail the cast.
        /// </summary>
        public BACnet_CommandAction GetBACnetAction()
        {
            return (BACnet_CommandAction)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Action);
        }
        public void SetBACnetAction(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Action, aValue);
        }
        public BACnet_CommandActionText GetBACnetActionText()
        {
            return (BACnet_CommandActionText)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActionText);
        }
        public void SetBACnetActionText(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActionText, aValue);
        }
        /// <summary>
        /// The cast type here is BACnetStatusFlags, written without the underscore after "BACnet",
        /// exactly as it is registered in the table above.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }
        /// <summary>
        /// EventDetectionEnable is the fourth field read as BACnet_Boolean, after InProcess and
        /// AllWritesSuccessful; ReliabilityEvaluationInhibit later makes a fifth.
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }
        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }
        /// <summary>
        /// This getter depends only on its EnumChoice member, not on the number 0 given to
        /// AddField, so that zero never enters the lookup here.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }
        /// <summary>
        /// The result is the object-specific BACnet_CommandEventTimeStamps type. Callers must use
        /// that exact type as the target of the cast.
        /// </summary>
        public BACnet_CommandEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_CommandEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }
        public BACnet_CommandEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_CommandEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }
        public BACnet_CommandEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_CommandEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }
        /// <summary>
        /// ReliabilityEvaluationInhibit is read the same way as the other Boolean fields, differing
        /// only in the EnumChoice member that picks its slot.
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }
        public BACnet_ValueSource GetBACnetValueSource()
        {
            return (BACnet_ValueSource)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
        }
        public void SetBACnetValueSource(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }
        public BACnet_CommandTags GetBACnetTags()
        {
            return (BACnet_CommandTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }
        public void SetBACnetTags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }
        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        }
        public void SetBACnetProfileLocation(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }
        /// <summary>
        /// ProfileName is the last get/set pair, and the property for it closes the class at
        /// PropertyOrder 25.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// Category places every property here under "BACnet" in a property grid. The star in
        /// DisplayName marks an optional field, and PropertyOrder starts at 4 in this class.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("Description"), BACnetOptional(true), BACnetTag(28)]
        [System.ComponentModel.DisplayName("Description*"), PropertyOrder(4), System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CharacterString Description
        {
            // Both accessors go through the named get/set pair rather than calling GetIndexValue
            // directly, so any change to that pair applies to this property too.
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
        /// PresentValue is a required field: it has no BACnetOptional attribute and no DisplayName,
        /// so the grid shows the bare property name without a star.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("PresentValue"), BACnetTag(85)]
        [PropertyOrder(5), System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_Unsigned PresentValue
        {
            get
            {
                return GetBACnetPresentValue();
            }
            // Here the assigned value is already typed BACnet_Unsigned, so writes through the
            // property get the compile-time check that the object-typed setter lacks.
            set
            {
                SetBACnetPresentValue(value);
            }
        }

        [System.ComponentModel.Category("BACnet"), BACnetLabel("InProcess"), BACnetTag(47)]
        [PropertyOrder(6), System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_Boolean InProcess
        {
            get
            {
                return GetBACnetInProcess();
            }
            set
            {
                SetBACnetInProcess(value);
            }
        }

        [System.ComponentModel.Category("BACnet"), BACnetLabel("AllWritesSuccessful"), BACnetTag(9)]
        [PropertyOrder(7), System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_Boolean AllWritesSuccessful
        {
            get
            {
                return GetBACnetAllWritesSuccessful();
            }
            set
            {
                SetBACnetAllWritesSuccessful(value);
            }
        }

        /// <summary>
        /// Action is the last required field. Its PropertyOrder of 8 follows InProcess at 6 and
        /// AllWritesSuccessful at 7, matching the AddField order.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("Action"), BACnetTag(2)]
        [PropertyOrder(8), System.ComponentModel.Description("BACnet Type = BACnet_CommandAction")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CommandAction Action
        {
            get
            {
                return GetBACnetAction();
            }
            set
            {
                SetBACnetAction(value);
            }
        }

        /// <summary>
        /// ActionText is the first optional field after the required block, so it goes back to the
        /// starred DisplayName form that Description uses.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("ActionText"), BACnetOptional(true), BACnetTag(3)]
        [System.ComponentModel.DisplayName("ActionText*"), PropertyOrder(9), System.ComponentModel.Description("BACnet Type = BACnet_CommandActionText")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CommandActionText ActionText
        {
            get
            {
                return GetBACnetActionText();
            }
            set
            {
                SetBACnetActionText(value);
            }
        }

        /// <summary>
        /// StatusFlags at PropertyOrder 10 begins an unbroken run of optional, starred properties
        /// that lasts to the end of the class.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("StatusFlags"), BACnetOptional(true), BACnetTag(111)]
        [System.ComponentModel.DisplayName("StatusFlags*"), PropertyOrder(10), System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnetStatusFlags StatusFlags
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

        [System.ComponentModel.Category("BACnet"), BACnetLabel("EventState"), BACnetOptional(true), BACnetTag(36)]
        [System.ComponentModel.DisplayName("EventState*"), PropertyOrder(11), System.ComponentModel.Description("BACnet Type = BACnetEventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnetEventState EventState
        {
            get
            {
                return GetBACnetEventState();
            }
            set
            {
                SetBACnetEventState(value);
            }
        }

        [System.ComponentModel.Category("BACnet"), BACnetLabel("Reliability"), BACnetOptional(true), BACnetTag(103)]
        [System.ComponentModel.DisplayName("Reliability*"), PropertyOrder(12), System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnetReliability Reliability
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

        [System.ComponentModel.Category("BACnet"), BACnetLabel("EventDetectionEnable"), BACnetOptional(true), BACnetTag(353)]
        [System.ComponentModel.DisplayName("EventDetectionEnable*"), PropertyOrder(13), System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_Boolean EventDetectionEnable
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

        [System.ComponentModel.Category("BACnet"), BACnetLabel("NotificationClass"), BACnetOptional(true), BACnetTag(17)]
        [System.ComponentModel.DisplayName("NotificationClass*"), PropertyOrder(14), System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_Unsigned NotificationClass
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

        [System.ComponentModel.Category("BACnet"), BACnetLabel("EventEnable"), BACnetOptional(true), BACnetTag(35)]
        [System.ComponentModel.DisplayName("EventEnable*"), PropertyOrder(15), System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_EventTransitionBits EventEnable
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
        /// BACnetTag(0) matches the 0 passed to AddField for this field. The property reads and
        /// writes through its pair like every other, with no special handling for the zero.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("AckedTransitions"), BACnetOptional(true), BACnetTag(0)]
        [System.ComponentModel.DisplayName("AckedTransitions*"), PropertyOrder(16), System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_EventTransitionBits AckedTransitions
        {
            get
            {
                return GetBACnetAckedTransitions();
            }
            set
            {
                SetBACnetAckedTransitions(value);
            }
        }

        [System.ComponentModel.Category("BACnet"), BACnetLabel("NotifyType"), BACnetOptional(true), BACnetTag(72)]
        [System.ComponentModel.DisplayName("NotifyType*"), PropertyOrder(17), System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_NotifyType NotifyType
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

        [System.ComponentModel.Category("BACnet"), BACnetLabel("EventTimeStamps"), BACnetOptional(true), BACnetTag(130)]
        [System.ComponentModel.DisplayName("EventTimeStamps*"), PropertyOrder(18), System.ComponentModel.Description("BACnet Type = BACnet_CommandEventTimeStamps")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CommandEventTimeStamps EventTimeStamps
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

        [System.ComponentModel.Category("BACnet"), BACnetLabel("EventMessageTexts"), BACnetOptional(true), BACnetTag(351)]
        [System.ComponentModel.DisplayName("EventMessageTexts*"), PropertyOrder(19), System.ComponentModel.Description("BACnet Type = BACnet_CommandEventMessageTexts")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CommandEventMessageTexts EventMessageTexts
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
        /// EventMessageTextsConfig sits at PropertyOrder 20, just after EventMessageTexts at 19,
        /// matching their neighbouring AddField lines.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("EventMessageTextsConfig"), BACnetOptional(true), BACnetTag(352)]
        [System.ComponentModel.DisplayName("EventMessageTextsConfig*"), PropertyOrder(20), System.ComponentModel.Description("BACnet Type = BACnet_CommandEventMessageTextsConfig")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CommandEventMessageTextsConfig EventMessageTextsConfig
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

        [System.ComponentModel.Category("BACnet"), BACnetLabel("ReliabilityEvaluationInhibit"), BACnetOptional(true), BACnetTag(357)]
        [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*"), PropertyOrder(21), System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_Boolean ReliabilityEvaluationInhibit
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
        /// ValueSource carries tag 433 at PropertyOrder 22. Display order follows the table, not
        /// the tag numbers.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("ValueSource"), BACnetOptional(true), BACnetTag(433)]
        [System.ComponentModel.DisplayName("ValueSource*"), PropertyOrder(22), System.ComponentModel.Description("BACnet Type = BACnet_ValueSource")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_ValueSource ValueSource
        {
            get
            {
                return GetBACnetValueSource();
            }
            set
            {
                SetBACnetValueSource(value);
            }
        }

        /// <summary>
        /// Tags carries 486 but comes before ProfileLocation (485) and ProfileName (168), another
        /// case where the ordering ignores numeric value.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("Tags"), BACnetOptional(true), BACnetTag(486)]
        [System.ComponentModel.DisplayName("Tags*"), PropertyOrder(23), System.ComponentModel.Description("BACnet Type = BACnet_CommandTags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CommandTags Tags
        {
            get
            {
                return GetBACnetTags();
            }
            set
            {
                SetBACnetTags(value);
            }
        }

        [System.ComponentModel.Category("BACnet"), BACnetLabel("ProfileLocation"), BACnetOptional(true), BACnetTag(485)]
        [System.ComponentModel.DisplayName("ProfileLocation*"), PropertyOrder(24), System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CharacterString ProfileLocation
        {
            get
            {
                return GetBACnetProfileLocation();
            }
            set
            {
                SetBACnetProfileLocation(value);
            }
        }

        /// <summary>
        /// This is the last property: PropertyOrder 25 and the 22nd field in the table. A field
        /// appended after it would take order 26 and a new AddField line at the end.
        /// </summary>
        [System.ComponentModel.Category("BACnet"), BACnetLabel("ProfileName"), BACnetOptional(true), BACnetTag(168)]
        [System.ComponentModel.DisplayName("ProfileName*"), PropertyOrder(25), System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public  BACnet_CharacterString ProfileName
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
    }
}
