/*
 * Models a GLOBAL-GROUP object as a typed view over the generic property storage it inherits from
 * AbstractObject. The nested TypeASN1 registers the object's 29 fields, each with a label, a
 * number, a value descriptor and an optional flag, and one shared instance of it is built in the
 * static AsnType field. Each public property hands its value to a GetBACnet… or SetBACnet… method,
 * which reads or writes the stored value through GetIndexValue or SetIndexValue, keyed by a
 * BACnet_PropertyIdentifier.EnumChoice member. The attributes on each property repeat the label,
 * number and optional flag given to AddField, and set how the property appears when shown through
 * System.ComponentModel.
 */
using BACnetLogger;
using System.ComponentModel;

namespace BACnetDataModel
{
  /// <summary>
  /// Declares no instance fields of its own. Every value is reached through the base class index
  /// calls at the bottom of the class, so adding a field means changing four places together: the
  /// AddField list, a property, a getter and a setter.
  /// </summary>
  public class BACnet_GlobalGroup : AbstractObject
  {
    /// <summary>
    /// One static descriptor is shared by every instance. Because it is a static readonly
    /// initializer, the AddField calls in its constructor run once when the type is initialised,
    /// not once per object. The string passed here becomes the class name given to the base
    /// TypeASN1.
    /// </summary>
    public static readonly BACnet_GlobalGroup.TypeASN1 AsnType = new BACnet_GlobalGroup.TypeASN1("GLOBAL-GROUP");
    
    /// <summary>
    /// Describes the GLOBAL-GROUP field set to the base descriptor: which labels exist, the number
    /// attached to each, the descriptor of its value type, and whether the field may be absent.
    /// </summary>
    public class TypeASN1 : AbstractObject.TypeASN1
    {
      /// <summary>
      /// C# runs the base constructor before these AddField calls, so the class name is in place
      /// before any field is registered. Fields are registered in the order written, which is not
      /// sorted by number: 355 comes before 354 below. The PropertyOrder values on the properties
      /// follow this same sequence, from 4 for description up to 32 for profile-name.
      /// </summary>
      public TypeASN1(string aClassName) : base(aClassName)
      {
        // The fourth argument is the optional flag. True here matches BACnetOptional(true) and the
        // asterisk in the DisplayName of the Description property.
        AddField("description", 28, BACnet_CharacterString.AsnType, true);
        // First of six fields registered as required (false): group-members, present-value,
        // status-flags, event-state, member-status-flags and out-of-service. Their properties
        // carry neither BACnetOptional nor DisplayName, so a property grid shows them under their
        // plain property name with no asterisk.
        AddField("group-members", 345, BACnet_GlobalGroupMembers.AsnType, false);
        AddField("group-member-names", 346, BACnet_GlobalGroupMemberNames.AsnType, true);
        // The number 85 here is the same value given in BACnetTag on PresentValue. Every AddField
        // number in this list equals its property's BACnetTag, so a change to one should be made
        // to the other.
        AddField("present-value", 85, BACnet_GlobalGroupPresentValue.AsnType, false);
        AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
        AddField("event-state", 36, BACnetEventState.AsnType, false);
        // Reuses the BACnetStatusFlags descriptor that status-flags also uses. The two fields
        // differ only in label and number, and their getters are told apart solely by the enum key
        // they pass.
        AddField("member-status-flags", 347, BACnetStatusFlags.AsnType, false);
        AddField("reliability", 103, BACnetReliability.AsnType, true);
        AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
        // First of seven fields that share the BACnet_Unsigned descriptor: update-interval,
        // requested-update-interval, cov-resubscription-interval, time-delay, notification-class,
        // time-delay-normal and covu-period. Because they share a type, a getter given the wrong
        // enum key would still pass its cast and return another field's value.
        AddField("update-interval", 118, BACnet_Unsigned.AsnType, true);
        AddField("requested-update-interval", 348, BACnet_Unsigned.AsnType, true);
        AddField("cov-resubscription-interval", 128, BACnet_Unsigned.AsnType, true);
        AddField("client-cov-increment", 127, BACnet_ClientCov.AsnType, true);
        AddField("time-delay", 113, BACnet_Unsigned.AsnType, true);
        AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
        AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
        // Registered with number 0, and its property's BACnetTag is also 0, so the label, number
        // and attribute stay paired like every other entry in this list.
        AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
        AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
        AddField("event-time-stamps", 130, BACnet_GlobalGroupEventTimeStamps.AsnType, true);
        AddField("event-message-texts", 351, BACnet_GlobalGroupEventMessageTexts.AsnType, true);
        AddField("event-message-texts-config", 352, BACnet_GlobalGroupEventMessageTextsConfig.AsnType, true);
        AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
        // Added before event-algorithm-inhibit even though its number is higher. PropertyOrder 26
        // and 27 follow this written order, so reordering these two lines also needs those values
        // swapped to keep display order and registration order the same.
        AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
        AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);
        AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true);
        AddField("covu-period", 349, BACnet_Unsigned.AsnType, true);
        AddField("covu-recipients", 350, BACnet_GlobalGroupCovuRecipients.AsnType, true);
        AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
        // Last registration. PropertyOrder 32 on ProfileName is the highest order value in the
        // class.
        AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
      }
    }

    /// <summary>
    /// Protected, so outside code cannot call it directly; only this class and classes derived from
    /// it can. The caller supplies the descriptor, and it is passed to the base unchanged. The
    /// parameter type is the nested TypeASN1 rather than the base descriptor, so only GLOBAL-GROUP
    /// descriptors or their subclasses can be passed in.
    /// </summary>
    protected BACnet_GlobalGroup(BACnet_GlobalGroup.TypeASN1 aTypeASN1) : base(aTypeASN1)
    {
    }

    /// <summary>
    /// These attributes restate the field's registration. BACnetLabel and BACnetTag repeat the
    /// AddField label and number, BACnetOptional and the trailing asterisk mark the field as
    /// optional, and PropertyOrder gives its place in the AddField sequence. RefreshProperties.All
    /// asks a property grid to re-query every property after this one changes. The same pattern
    /// repeats on each property below.
    /// </summary>
    [Category("BACnet"), BACnetLabel("acked-transitions"), BACnetTag(0), BACnetOptional(true), DisplayName("AckedTransitions*"), PropertyOrder(20), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_EventTransitionBits")]
    public BACnet_EventTransitionBits AckedTransitions
    {
      get
      {
        return GetBACnetAckedTransitions();
      }
      set
      {
        // Goes through the object-typed setter, so the compile-time type check on the value
        // happens here at the property, not inside SetBACnetAckedTransitions.
        SetBACnetAckedTransitions(value);
      }
    }

    /// <summary>
    /// Client-cov-increment has its own BACnet_ClientCov type. It is the only field using that
    /// descriptor in this class.
    /// </summary>
    [Category("BACnet"), BACnetLabel("client-cov-increment"), BACnetTag(127), BACnetOptional(true), DisplayName("ClientCovIncrement*"), PropertyOrder(16), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_ClientCOV")]
    public BACnet_ClientCov ClientCovIncrement
    {
      get
      {
        return GetBACnetClientCovIncrement();
      }
      set
      {
        SetBACnetClientCovIncrement(value);
      }
    }

    /// <summary>
    /// One of the BACnet_Unsigned properties. Its value comes back from the getter with the same
    /// cast as the other six, so only the CovResubscriptionInterval enum key separates it from
    /// them.
    /// </summary>
    [Category("BACnet"), BACnetLabel("cov-resubscription-interval"), BACnetTag(128), BACnetOptional(true), DisplayName("CovResubscriptionInterval*"), PropertyOrder(15), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Unsigned")]
    public BACnet_Unsigned CovResubscriptionInterval
    {
      get
      {
        return GetBACnetCovResubscriptionInterval();
      }
      set
      {
        SetBACnetCovResubscriptionInterval(value);
      }
    }

    [Category("BACnet"), BACnetLabel("covu-period"), BACnetTag(349), BACnetOptional(true), DisplayName("CovuPeriod*"), PropertyOrder(29), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Unsigned")]
    public BACnet_Unsigned CovuPeriod
    {
      get
      {
        return GetBACnetCovuPeriod();
      }
      set
      {
        SetBACnetCovuPeriod(value);
      }
    }

    [Category("BACnet"), BACnetLabel("covu-recipients"), BACnetTag(350), BACnetOptional(true), DisplayName("CovuRecipients*"), PropertyOrder(30), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_GLOBAL_Group_covu_recipients")]
    public BACnet_GlobalGroupCovuRecipients CovuRecipients
    {
      get
      {
        return GetBACnetCovuRecipients();
      }
      set
      {
        SetBACnetCovuRecipients(value);
      }
    }

    /// <summary>
    /// The property is named Description and also carries a Description attribute. The attribute
    /// only supplies the text a property grid shows; the stored value is the BACnet_CharacterString
    /// read through GetBACnetDescription.
    /// </summary>
    [Category("BACnet"), BACnetLabel("description"), BACnetTag(28), BACnetOptional(true), DisplayName("Description*"), PropertyOrder(4), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_CharacterString")]
    public BACnet_CharacterString Description
    {
      get
      {
        return GetBACnetDescription();
      }
      set
      {
        SetBACnetDescription(value);
      }
    }

    [Category("BACnet"), BACnetLabel("event-algorithm-inhibit"), BACnetTag(354), BACnetOptional(true), DisplayName("EventAlgorithmInhibit*"), PropertyOrder(27), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Boolean")]
    public BACnet_Boolean EventAlgorithmInhibit
    {
      get
      {
        return GetBACnetEventAlgorithmInhibit();
      }
      set
      {
        SetBACnetEventAlgorithmInhibit(value);
      }
    }

    [Category("BACnet"), BACnetLabel("event-algorithm-inhibit-ref"), BACnetTag(355), BACnetOptional(true), DisplayName("EventAlgorithmInhibitRef*"), PropertyOrder(26), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_ObjectPropertyReference")]
    public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
    {
      get
      {
        return GetBACnetEventAlgorithmInhibitRef();
      }
      set
      {
        SetBACnetEventAlgorithmInhibitRef(value);
      }
    }

    [Category("BACnet"), BACnetLabel("event-detection-enable"), BACnetTag(353), BACnetOptional(true), DisplayName("EventDetectionEnable*"), PropertyOrder(25), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Boolean")]
    public BACnet_Boolean EventDetectionEnable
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

    [Category("BACnet"), BACnetLabel("event-enable"), BACnetTag(35), BACnetOptional(true), DisplayName("EventEnable*"), PropertyOrder(19), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_EventTransitionBits")]
    public BACnet_EventTransitionBits EventEnable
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

    [Category("BACnet"), BACnetLabel("event-message-texts"), BACnetTag(351), BACnetOptional(true), DisplayName("EventMessageTexts*"), PropertyOrder(23), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_GLOBAL_Group_event_message_texts")]
    public BACnet_GlobalGroupEventMessageTexts EventMessageTexts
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

    [Category("BACnet"), BACnetLabel("event-message-texts-config"), BACnetTag(352), BACnetOptional(true), DisplayName("EventMessageTextsConfig*"), PropertyOrder(24), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_GLOBAL_Group_event_message_texts_config")]
    public BACnet_GlobalGroupEventMessageTextsConfig EventMessageTextsConfig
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

    /// <summary>
    /// A required field: there is no BACnetOptional and no DisplayName, so it is shown as
    /// "EventState" without an asterisk, at PropertyOrder 9.
    /// </summary>
    [Category("BACnet"), BACnetLabel("event-state"), BACnetTag(36), PropertyOrder(9), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_EventState")]
    public BACnetEventState EventState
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

    [Category("BACnet"), BACnetLabel("event-time-stamps"), BACnetTag(130), BACnetOptional(true), DisplayName("EventTimeStamps*"), PropertyOrder(22), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_GLOBAL_Group_event_time_stamps")]
    public BACnet_GlobalGroupEventTimeStamps EventTimeStamps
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

    [Category("BACnet"), BACnetLabel("group-member-names"), BACnetTag(346), BACnetOptional(true), DisplayName("GroupMemberNames*"), PropertyOrder(6), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_GLOBAL_Group_group_member_names")]
    public BACnet_GlobalGroupMemberNames GroupMemberNames
    {
      get
      {
        return GetBACnetGroupMemberNames();
      }
      set
      {
        SetBACnetGroupMemberNames(value);
      }
    }

    /// <summary>
    /// Required, and PropertyOrder 5 places it directly after Description in display order, even
    /// though the properties are declared alphabetically in this file.
    /// </summary>
    [Category("BACnet"), BACnetLabel("group-members"), BACnetTag(345), PropertyOrder(5), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_GLOBAL_Group_group_members")]
    public BACnet_GlobalGroupMembers GroupMembers
    {
      get
      {
        return GetBACnetGroupMembers();
      }
      set
      {
        SetBACnetGroupMembers(value);
      }
    }

    /// <summary>
    /// Shares the BACnetStatusFlags type with StatusFlags (PropertyOrder 8), but the two are
    /// separate stored values keyed by different enum members.
    /// </summary>
    [Category("BACnet"), BACnetLabel("member-status-flags"), BACnetTag(347), PropertyOrder(10), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnetStatusFlags")]
    public BACnetStatusFlags MemberStatusFlags
    {
      get
      {
        return GetBACnetMemberStatusFlags();
      }
      set
      {
        SetBACnetMemberStatusFlags(value);
      }
    }

    [Category("BACnet"), BACnetLabel("notification-class"), BACnetTag(17), BACnetOptional(true), DisplayName("NotificationClass*"), PropertyOrder(18), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Unsigned")]
    public BACnet_Unsigned NotificationClass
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

    [Category("BACnet"), BACnetLabel("notify-type"), BACnetTag(72), BACnetOptional(true), DisplayName("NotifyType*"), PropertyOrder(21), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_NotifyType")]
    public BACnet_NotifyType NotifyType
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

    [Category("BACnet"), BACnetLabel("out-of-service"), BACnetTag(81), PropertyOrder(12), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Boolean")]
    public BACnet_Boolean OutOfService
    {
      get
      {
        return GetBACnetOutOfService();
      }
      set
      {
        SetBACnetOutOfService(value);
      }
    }

    /// <summary>
    /// Round trip example: assigning PresentValue = v calls SetBACnetPresentValue(v), which stores
    /// v under EnumChoice.PresentValue. Reading PresentValue then calls GetIndexValue with that
    /// same key and casts the result to BACnet_GlobalGroupPresentValue.
    /// </summary>
    [Category("BACnet"), BACnetLabel("present-value"), BACnetTag(85), PropertyOrder(7), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_GLOBAL_Group_present_value")]
    public BACnet_GlobalGroupPresentValue PresentValue
    {
      get
      {
        return GetBACnetPresentValue();
      }
      set
      {
        SetBACnetPresentValue(value);
      }
    }

    [Category("BACnet"), BACnetLabel("profile-name"), BACnetTag(168), BACnetOptional(true), DisplayName("ProfileName*"), PropertyOrder(32), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_CharacterString")]
    public BACnet_CharacterString ProfileName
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

    [Category("BACnet"), BACnetLabel("reliability"), BACnetTag(103), BACnetOptional(true), DisplayName("Reliability*"), PropertyOrder(11), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnetReliability")]
    public BACnetReliability Reliability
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

    [Category("BACnet"), BACnetLabel("reliability-evaluation-inhibit"), BACnetTag(357), BACnetOptional(true), DisplayName("ReliabilityEvaluationInhibit*"), PropertyOrder(31), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Boolean")]
    public BACnet_Boolean ReliabilityEvaluationInhibit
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

    [Category("BACnet"), BACnetLabel("requested-update-interval"), BACnetTag(348), BACnetOptional(true), DisplayName("RequestedUpdateInterval*"), PropertyOrder(14), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Unsigned")]
    public BACnet_Unsigned RequestedUpdateInterval
    {
      get
      {
        return GetBACnetRequestedUpdateInterval();
      }
      set
      {
        SetBACnetRequestedUpdateInterval(value);
      }
    }

    /// <summary>
    /// Required status flags at PropertyOrder 8, tag 111. Its accessors follow the same
    /// delegate-to-index pattern as every other property.
    /// </summary>
    [Category("BACnet"), BACnetLabel("status-flags"), BACnetTag(111), PropertyOrder(8), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnetStatusFlags")]
    public BACnetStatusFlags StatusFlags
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

    [Category("BACnet"), BACnetLabel("time-delay"), BACnetTag(113), BACnetOptional(true), DisplayName("TimeDelay*"), PropertyOrder(17), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Unsigned")]
    public BACnet_Unsigned TimeDelay
    {
      get
      {
        return GetBACnetTimeDelay();
      }
      set
      {
        SetBACnetTimeDelay(value);
      }
    }

    [Category("BACnet"), BACnetLabel("time-delay-normal"), BACnetTag(356), BACnetOptional(true), DisplayName("TimeDelayNormal*"), PropertyOrder(28), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Unsigned")]
    public BACnet_Unsigned TimeDelayNormal
    {
      get
      {
        return GetBACnetTimeDelayNormal();
      }
      set
      {
        SetBACnetTimeDelayNormal(value);
      }
    }

    /// <summary>
    /// Last property in declaration order, yet PropertyOrder 13 puts it just after OutOfService
    /// (12) and before RequestedUpdateInterval (14) when displayed.
    /// </summary>
    [Category("BACnet"), BACnetLabel("update-interval"), BACnetTag(118), BACnetOptional(true), DisplayName("UpdateInterval*"), PropertyOrder(13), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Unsigned")]
    public BACnet_Unsigned UpdateInterval
    {
      get
      {
        return GetBACnetUpdateInterval();
      }
      set
      {
        SetBACnetUpdateInterval(value);
      }
    }

    /// <summary>
    /// Each getter from here on fetches the stored object for one EnumChoice key and applies an
    /// explicit cast to the declared type. If the stored object is of a different type, the cast
    /// throws InvalidCastException rather than returning a default value.
    /// </summary>
    public BACnet_EventTransitionBits GetBACnetAckedTransitions()
    {
      return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
    }

    public BACnet_ClientCov GetBACnetClientCovIncrement()
    {
      return (BACnet_ClientCov)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ClientCovIncrement);
    }

    public BACnet_Unsigned GetBACnetCovResubscriptionInterval()
    {
      return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovResubscriptionInterval);
    }

    public BACnet_Unsigned GetBACnetCovuPeriod()
    {
      return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovuPeriod);
    }

    /// <summary>
    /// The cast target matches the type registered for covu-recipients in AddField. This keeps the
    /// descriptor type and the getter's return type aligned.
    /// </summary>
    public BACnet_GlobalGroupCovuRecipients GetBACnetCovuRecipients()
    {
      return (BACnet_GlobalGroupCovuRecipients)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovuRecipients);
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

    public BACnet_GlobalGroupEventMessageTexts GetBACnetEventMessageTexts()
    {
      return (BACnet_GlobalGroupEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
    }

    public BACnet_GlobalGroupEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
    {
      return (BACnet_GlobalGroupEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
    }

    /// <summary>
    /// Event-state is the only field in this class typed BACnetEventState. The return type here,
    /// the property type and the AddField descriptor must all name that same type.
    /// </summary>
    public BACnetEventState GetBACnetEventState()
    {
      return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
    }

    public BACnet_GlobalGroupEventTimeStamps GetBACnetEventTimeStamps()
    {
      return (BACnet_GlobalGroupEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
    }

    public BACnet_GlobalGroupMemberNames GetBACnetGroupMemberNames()
    {
      return (BACnet_GlobalGroupMemberNames)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupMemberNames);
    }

    public BACnet_GlobalGroupMembers GetBACnetGroupMembers()
    {
      return (BACnet_GlobalGroupMembers)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupMembers);
    }

    /// <summary>
    /// Returns the same type as GetBACnetStatusFlags. Only the MemberStatusFlags key keeps the two
    /// getters from reading the same value.
    /// </summary>
    public BACnetStatusFlags GetBACnetMemberStatusFlags()
    {
      return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MemberStatusFlags);
    }

    /// <summary>
    /// Another BACnet_Unsigned getter. Swapping its key with, for example, TimeDelay would compile
    /// and run without error but return the wrong field.
    /// </summary>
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

    /// <summary>
    /// The typed read behind the PresentValue property. As with the other getters, callers receive
    /// the result of the cast, with no conversion applied.
    /// </summary>
    public BACnet_GlobalGroupPresentValue GetBACnetPresentValue()
    {
      return (BACnet_GlobalGroupPresentValue)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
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

    public BACnet_Unsigned GetBACnetRequestedUpdateInterval()
    {
      return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RequestedUpdateInterval);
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

    public BACnet_Unsigned GetBACnetUpdateInterval()
    {
      return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateInterval);
    }

    /// <summary>
    /// Each setter from here on accepts object rather than the field's type and passes it unchanged
    /// to SetIndexValue. This class adds no type check of its own; the typed property setters above
    /// are what give compile-time checking.
    /// </summary>
    public void SetBACnetAckedTransitions(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
    }

    public void SetBACnetClientCovIncrement(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ClientCovIncrement, aValue);
    }

    public void SetBACnetCovResubscriptionInterval(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovResubscriptionInterval, aValue);
    }

    public void SetBACnetCovuPeriod(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovuPeriod, aValue);
    }

    public void SetBACnetCovuRecipients(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovuRecipients, aValue);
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

    /// <summary>
    /// A required field, but its setter is identical in form to the optional ones. The optional
    /// flag from AddField is not consulted anywhere in this class.
    /// </summary>
    public void SetBACnetEventState(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
    }

    public void SetBACnetEventTimeStamps(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
    }

    public void SetBACnetGroupMemberNames(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupMemberNames, aValue);
    }

    /// <summary>
    /// Writes group-members under its enum key. A value stored here is read back by
    /// GetBACnetGroupMembers with a cast to BACnet_GlobalGroupMembers, so it should be of that
    /// type.
    /// </summary>
    public void SetBACnetGroupMembers(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupMembers, aValue);
    }

    public void SetBACnetMemberStatusFlags(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MemberStatusFlags, aValue);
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

    /// <summary>
    /// Paired with GetBACnetPresentValue through the shared EnumChoice.PresentValue key. Changing
    /// the key in only one of the two would break the round trip.
    /// </summary>
    public void SetBACnetPresentValue(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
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

    public void SetBACnetRequestedUpdateInterval(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RequestedUpdateInterval, aValue);
    }

    /// <summary>
    /// Stores under StatusFlags, not MemberStatusFlags, even though both values are the same type.
    /// Callers choose between them only by which setter they call.
    /// </summary>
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

    /// <summary>
    /// Last setter. Its key, UpdateInterval, matches the one GetBACnetUpdateInterval reads,
    /// completing the get/set pair for each of the 29 registered fields.
    /// </summary>
    public void SetBACnetUpdateInterval(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateInterval, aValue);
    }
  }
}
