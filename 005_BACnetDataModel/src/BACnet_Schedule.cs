/*
 * Models the BACnet Schedule object type. A nested descriptor class registers each of the object's
 * 22 properties with a label, a numeric identifier, a value type and a flag. One static instance
 * of that descriptor is what subclasses pass through the protected constructor. Each public
 * property is a thin wrapper: its attributes repeat the identifier and label for display, and its
 * accessors delegate to a pair of Get/Set methods. Those methods read and write through the base
 * class's GetIndexValue and SetIndexValue, keyed by property-identifier enum values, so the only
 * field this class holds is the static descriptor.
 */
using System;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
  /// <summary>
  /// Holds no per-instance data of its own; every value is stored and fetched by the base class.
  /// The attributes below tell component-model tools how to label, group and order each value.
  /// </summary>
  public class BACnet_Schedule : AbstractObject
  {
    #region Fields

    /// <summary>
    /// Built once, during static initialization, with the class name "SCHEDULE". Here TypeASN1
    /// resolves to the nested class below, not to the base class's TypeASN1, so the whole 22-entry
    /// field table exists before any instance is made.
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("SCHEDULE");

    #endregion

    #region Constructors

    /// <summary>
    /// Protected, so only derived types can create instances. They are expected to pass a
    /// descriptor such as AsnType. The parameter's type is the nested TypeASN1, so a plain
    /// AbstractObject.TypeASN1 instance does not satisfy it.
    /// </summary>
    protected BACnet_Schedule(TypeASN1 aTypeASN1) : base(aTypeASN1)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Derives from the base descriptor and adds the Schedule-specific fields on top of whatever
    /// the base constructor sets up. The public properties below depend on this table: each one's
    /// BACnetTag and BACnetLabel repeat the number and label given to AddField here.
    /// </summary>
    public class TypeASN1 : AbstractObject.TypeASN1
    {
      /// <summary>
      /// The base constructor runs before these AddField calls, so anything it registers comes
      /// first. The order of the calls below is the same order the PropertyOrder values 4 through
      /// 25 follow on the properties.
      /// </summary>
      public TypeASN1(String aClassName) : base(aClassName)
      {
        // Arguments are label, numeric identifier, value descriptor and a flag. For example,
        // present-value is registered with 85 and BACnet_Any.AsnType, and its property carries
        // BACnetTag(85) and PropertyOrder(4).
        AddField("present-value", 85, BACnet_Any.AsnType, false);
        AddField("description", 28, BACnet_CharacterString.AsnType, true);
        AddField("effective-period", 32, BACnet_DateRange.AsnType, false);
        // Flag is true here, and the WeeklySchedule property is likewise marked
        // BACnetOptional(true) with an asterisk in its display name. Every field whose property is
        // marked that way is registered with true.
        AddField("weekly-schedule", 123, BACnet_ScheduleWeeklySchedule.AsnType, true);
        AddField("schedule-default", 174, BACnet_Any.AsnType, false);
        AddField("exception-schedule", 38, BACnet_ScheduleExceptionSchedule.AsnType, true);
        // The value descriptors for this entry and several others are Schedule-specific list
        // types. Reading BACnet_ScheduleListOfObjectPropertyReferences.AsnType here triggers that
        // class's static initialization if it has not run yet.
        AddField("list-of-object-property-references", 54, BACnet_ScheduleListOfObjectPropertyReferences.AsnType, false);
        AddField("priority-for-writing", 88, BACnet_SchedulePriorityForWriting.AsnType, false);
        AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
        AddField("reliability", 103, BACnetReliability.AsnType, false);
        AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
        // The identifiers need not follow the label order; this one is 353 while the neighbouring
        // entries use 81 and 17. Any lookup must go by the number, never by position.
        AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
        AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
        AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
        AddField("event-state", 36, BACnetEventState.AsnType, true);
        // Identifier 0 is a real value here, used by acked-transitions, so code that treats 0 as
        // "no tag" would lose this field. Its property below carries BACnetTag(0).
        AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
        AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
        AddField("event-time-stamps", 130, BACnet_ScheduleEventTimeStamps.AsnType, true);
        AddField("event-message-texts", 351, BACnet_ScheduleEventMessageTexts.AsnType, true);
        AddField("event-message-texts-config", 352, BACnet_ScheduleEventMessageTextsConfig.AsnType, true);
        AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
        // Last registration, with identifier 168. It matches ProfileName's PropertyOrder(25), the
        // highest order in this class.
        AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
      }
    }

    /// <summary>
    /// The trailing asterisk in the display name appears on exactly the properties marked
    /// BACnetOptional(true). RefreshProperties.All makes a component-model view re-read every
    /// property after this one is set, because a write through the base store may change what other
    /// getters return.
    /// </summary>
    [DisplayName("AckedTransitions*")]
    [BACnetTag(0), BACnetLabel("acked-transitions"), BACnetOptional(true), Category("BACnet"), PropertyOrder(19)]
    [Description("BACnet Type = BACnet_EventTransitionBits")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_EventTransitionBits AckedTransitions
    {
      // Both accessors only forward to the named Get/Set methods, so any behaviour change belongs
      // in those methods or in the base store.
      get { return GetBACnetAckedTransitions(); }
      set { SetBACnetAckedTransitions(value); }
    }

    [DisplayName("Description*")]
    [BACnetTag(28), BACnetLabel("description"), BACnetOptional(true), Category("BACnet"), PropertyOrder(5)]
    [Description("BACnet Type = BACnet_CharacterString")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_CharacterString Description
    {
      get { return GetBACnetDescription(); }
      set { SetBACnetDescription(value); }
    }

    /// <summary>
    /// There is no DisplayName attribute, so tools show the property name itself. There is also no
    /// BACnetOptional attribute, matching the false flag in AddField for effective-period.
    /// </summary>
    [BACnetTag(32), BACnetLabel("effective-period"), Category("BACnet"), PropertyOrder(6)]
    [Description("BACnet Type = BACnet_DateRange")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_DateRange EffectivePeriod
    {
      get { return GetBACnetEffectivePeriod(); }
      set { SetBACnetEffectivePeriod(value); }
    }

    [DisplayName("EventDetectionEnable*")]
    [BACnetTag(353), BACnetLabel("event-detection-enable"), BACnetOptional(true), Category("BACnet"), PropertyOrder(15)]
    [Description("BACnet Type = BACnet_Boolean")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Boolean EventDetectionEnable
    {
      get { return GetBACnetEventDetectionEnable(); }
      set { SetBACnetEventDetectionEnable(value); }
    }

    [DisplayName("EventEnable*")]
    [BACnetTag(35), BACnetLabel("event-enable"), BACnetOptional(true), Category("BACnet"), PropertyOrder(17)]
    [Description("BACnet Type = BACnet_EventTransitionBits")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_EventTransitionBits EventEnable
    {
      get { return GetBACnetEventEnable(); }
      set { SetBACnetEventEnable(value); }
    }

    [DisplayName("EventMessageTexts*")]
    [BACnetTag(351), BACnetLabel("event-message-texts"), BACnetOptional(true), Category("BACnet"), PropertyOrder(22)]
    [Description("BACnet Type = BACnet_SCHEDULE_event_message_texts")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ScheduleEventMessageTexts EventMessageTexts
    {
      get { return GetBACnetEventMessageTexts(); }
      set { SetBACnetEventMessageTexts(value); }
    }

    [DisplayName("EventMessageTextsConfig*")]
    [BACnetTag(352), BACnetLabel("event-message-texts-config"), BACnetOptional(true), Category("BACnet"), PropertyOrder(23)]
    [Description("BACnet Type = BACnet_SCHEDULE_event_message_texts_config")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ScheduleEventMessageTextsConfig EventMessageTextsConfig
    {
      get { return GetBACnetEventMessageTextsConfig(); }
      set { SetBACnetEventMessageTextsConfig(value); }
    }

    /// <summary>
    /// Carries neither DisplayName nor BACnetOptional. Its BACnetTag(36) and label still match the
    /// AddField entry for event-state.
    /// </summary>
    [BACnetTag(36), BACnetLabel("event-state"), Category("BACnet"), PropertyOrder(18)]
    [Description("BACnet Type = BACnet_EventState")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnetEventState EventState
    {
      get { return GetBACnetEventState(); }
      set { SetBACnetEventState(value); }
    }

    [DisplayName("EventTimeStamps*")]
    [BACnetTag(130), BACnetLabel("event-time-stamps"), BACnetOptional(true), Category("BACnet"), PropertyOrder(21)]
    [Description("BACnet Type = BACnet_SCHEDULE_event_time_stamps")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ScheduleEventTimeStamps EventTimeStamps
    {
      get { return GetBACnetEventTimeStamps(); }
      set { SetBACnetEventTimeStamps(value); }
    }

    [DisplayName("ExceptionSchedule*")]
    [BACnetTag(38), BACnetLabel("exception-schedule"), BACnetOptional(true), Category("BACnet"), PropertyOrder(9)]
    [Description("BACnet Type = BACnet_SCHEDULE_exception_schedule")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ScheduleExceptionSchedule ExceptionSchedule
    {
      get { return GetBACnetExceptionSchedule(); }
      set { SetBACnetExceptionSchedule(value); }
    }

    /// <summary>
    /// Identifier 54 and PropertyOrder(10) place this between ExceptionSchedule (9) and
    /// PriorityForWriting (11), the same position it has in the AddField sequence.
    /// </summary>
    [BACnetTag(54), BACnetLabel("list-of-object-property-references"), Category("BACnet"), PropertyOrder(10)]
    [Description("BACnet Type = BACnet_SCHEDULE_list_of_object_property_references")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ScheduleListOfObjectPropertyReferences ListOfObjectPropertyReferences
    {
      get { return GetBACnetListOfObjectPropertyReferences(); }
      set { SetBACnetListOfObjectPropertyReferences(value); }
    }

    [DisplayName("NotificationClass*")]
    [BACnetTag(17), BACnetLabel("notification-class"), BACnetOptional(true), Category("BACnet"), PropertyOrder(16)]
    [Description("BACnet Type = BACnet_Unsigned")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Unsigned NotificationClass
    {
      get { return GetBACnetNotificationClass(); }
      set { SetBACnetNotificationClass(value); }
    }

    [DisplayName("NotifyType*")]
    [BACnetTag(72), BACnetLabel("notify-type"), BACnetOptional(true), Category("BACnet"), PropertyOrder(20)]
    [Description("BACnet Type = BACnet_NotifyType")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_NotifyType NotifyType
    {
      get { return GetBACnetNotifyType(); }
      set { SetBACnetNotifyType(value); }
    }

    [BACnetTag(81), BACnetLabel("out-of-service"), Category("BACnet"), PropertyOrder(14)]
    [Description("BACnet Type = BACnet_Boolean")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Boolean OutOfService
    {
      get { return GetBACnetOutOfService(); }
      set { SetBACnetOutOfService(value); }
    }

    /// <summary>
    /// PropertyOrder(4) is the lowest order in this class, so present-value is listed first among
    /// the Schedule properties. Its BACnet_Any type lets it hold whatever value type the base store
    /// returns.
    /// </summary>
    [BACnetTag(85), BACnetLabel("present-value"), Category("BACnet"), PropertyOrder(4)]
    [Description("BACnet Type = BACnet_Any")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Any PresentValue
    {
      get { return GetBACnetPresentValue(); }
      set { SetBACnetPresentValue(value); }
    }

    [BACnetTag(88), BACnetLabel("priority-for-writing"), Category("BACnet"), PropertyOrder(11)]
    [Description("BACnet Type = BACnet_SCHEDULE_priority_for_writing")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_SchedulePriorityForWriting PriorityForWriting
    {
      get { return GetBACnetPriorityForWriting(); }
      set { SetBACnetPriorityForWriting(value); }
    }

    [DisplayName("ProfileName*")]
    [BACnetTag(168), BACnetLabel("profile-name"), BACnetOptional(true), Category("BACnet"), PropertyOrder(25)]
    [Description("BACnet Type = BACnet_CharacterString")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_CharacterString ProfileName
    {
      get { return GetBACnetProfileName(); }
      set { SetBACnetProfileName(value); }
    }

    [BACnetTag(103), BACnetLabel("reliability"), Category("BACnet"), PropertyOrder(13)]
    [Description("BACnet Type = BACnetReliability")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnetReliability Reliability
    {
      get { return GetBACnetReliability(); }
      set { SetBACnetReliability(value); }
    }

    [DisplayName("ReliabilityEvaluationInhibit*")]
    [BACnetTag(357), BACnetLabel("reliability-evaluation-inhibit"), BACnetOptional(true), Category("BACnet"), PropertyOrder(24)]
    [Description("BACnet Type = BACnet_Boolean")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Boolean ReliabilityEvaluationInhibit
    {
      get { return GetBACnetReliabilityEvaluationInhibit(); }
      set { SetBACnetReliabilityEvaluationInhibit(value); }
    }

    /// <summary>
    /// Shares the BACnet_Any descriptor with PresentValue. The type is therefore not what tells the
    /// two apart: each has its own identifier, 174 here and 85 there.
    /// </summary>
    [BACnetTag(174), BACnetLabel("schedule-default"), Category("BACnet"), PropertyOrder(8)]
    [Description("BACnet Type = BACnet_Any")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Any ScheduleDefault
    {
      get { return GetBACnetScheduleDefault(); }
      set { SetBACnetScheduleDefault(value); }
    }

    [BACnetTag(111), BACnetLabel("status-flags"), Category("BACnet"), PropertyOrder(12)]
    [Description("BACnet Type = BACnetStatusFlags")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnetStatusFlags StatusFlags
    {
      get { return GetBACnetStatusFlags(); }
      set { SetBACnetStatusFlags(value); }
    }

    /// <summary>
    /// Like the other properties, the get/set pair routes through GetBACnetWeeklySchedule and
    /// SetBACnetWeeklySchedule, keyed by the WeeklySchedule enum choice.
    /// </summary>
    [DisplayName("WeeklySchedule*")]
    [BACnetTag(123), BACnetLabel("weekly-schedule"), BACnetOptional(true), Category("BACnet"), PropertyOrder(7)]
    [Description("BACnet Type = BACnet_SCHEDULE_weekly_schedule")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ScheduleWeeklySchedule WeeklySchedule
    {
      get { return GetBACnetWeeklySchedule(); }
      set { SetBACnetWeeklySchedule(value); }
    }

    #endregion

    #region Getters/Setters

    /// <summary>
    /// Each getter below follows one pattern: fetch the value stored under a property-identifier
    /// enum choice, then cast it to the property's declared type.
    /// </summary>
    public BACnet_EventTransitionBits GetBACnetAckedTransitions()
    {
      // A direct cast, so a stored value of any other type throws InvalidCastException instead of
      // yielding null. The lookup key is the enum choice, not the numeric 0 passed to AddField.
      return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
    }

    public BACnet_CharacterString GetBACnetDescription()
    {
      return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
    }

    public BACnet_DateRange GetBACnetEffectivePeriod()
    {
      return (BACnet_DateRange)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EffectivePeriod);
    }

    public BACnet_Boolean GetBACnetEventDetectionEnable()
    {
      return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
    }

    public BACnet_EventTransitionBits GetBACnetEventEnable()
    {
      return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
    }

    public BACnet_ScheduleEventMessageTexts GetBACnetEventMessageTexts()
    {
      return (BACnet_ScheduleEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
    }

    public BACnet_ScheduleEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
    {
      return (BACnet_ScheduleEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
    }

    /// <summary>
    /// Same pattern with BACnetEventState as the target type. Whether a missing entry yields null
    /// or throws depends on GetIndexValue and on whether the target is a reference type.
    /// </summary>
    public BACnetEventState GetBACnetEventState()
    {
      return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
    }

    public BACnet_ScheduleEventTimeStamps GetBACnetEventTimeStamps()
    {
      return (BACnet_ScheduleEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
    }

    public BACnet_ScheduleExceptionSchedule GetBACnetExceptionSchedule()
    {
      return (BACnet_ScheduleExceptionSchedule)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExceptionSchedule);
    }

    public BACnet_ScheduleListOfObjectPropertyReferences GetBACnetListOfObjectPropertyReferences()
    {
      return (BACnet_ScheduleListOfObjectPropertyReferences)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ListOfObjectPropertyReferences);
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

    /// <summary>
    /// Returns the value as BACnet_Any. Callers needing a concrete value type must inspect or
    /// convert it further.
    /// </summary>
    public BACnet_Any GetBACnetPresentValue()
    {
      return (BACnet_Any)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
    }

    public BACnet_SchedulePriorityForWriting GetBACnetPriorityForWriting()
    {
      return (BACnet_SchedulePriorityForWriting)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting);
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

    /// <summary>
    /// Reads the ScheduleDefault key, which is separate from the PresentValue key even though both
    /// getters return BACnet_Any.
    /// </summary>
    public BACnet_Any GetBACnetScheduleDefault()
    {
      return (BACnet_Any)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ScheduleDefault);
    }

    public BACnetStatusFlags GetBACnetStatusFlags()
    {
      return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
    }

    /// <summary>
    /// Last getter. It follows the same fetch-and-cast step as the rest, so a value stored under
    /// WeeklySchedule with another type fails here.
    /// </summary>
    public BACnet_ScheduleWeeklySchedule GetBACnetWeeklySchedule()
    {
      return (BACnet_ScheduleWeeklySchedule)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.WeeklySchedule);
    }

    /// <summary>
    /// Each setter below takes object rather than the property's type and makes no type check of
    /// its own. A mismatched value set directly here is caught only by the matching getter's cast,
    /// unless SetIndexValue rejects it first.
    /// </summary>
    public void SetBACnetAckedTransitions(object aValue)
    {
      // Writes under the AckedTransitions enum choice, the same key GetBACnetAckedTransitions
      // reads. Both methods must keep using the same choice, or reads miss the written value.
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
    }

    public void SetBACnetDescription(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
    }

    public void SetBACnetEffectivePeriod(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EffectivePeriod, aValue);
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
    /// Stores under EventState. The property setter calls this with a BACnetEventState, but direct
    /// callers may pass any object.
    /// </summary>
    public void SetBACnetEventState(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
    }

    public void SetBACnetEventTimeStamps(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
    }

    public void SetBACnetExceptionSchedule(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExceptionSchedule, aValue);
    }

    public void SetBACnetListOfObjectPropertyReferences(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ListOfObjectPropertyReferences, aValue);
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
    /// Any object is passed through as is, so a value read back later as BACnet_Any must be
    /// castable to that type.
    /// </summary>
    public void SetBACnetPresentValue(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
    }

    public void SetBACnetPriorityForWriting(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting, aValue);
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

    /// <summary>
    /// Writes the ScheduleDefault key only; it does not touch PresentValue, whose key is distinct.
    /// </summary>
    public void SetBACnetScheduleDefault(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ScheduleDefault, aValue);
    }

    public void SetBACnetStatusFlags(object aValue)
    {
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
    }

    /// <summary>
    /// Last setter, paired with GetBACnetWeeklySchedule through the WeeklySchedule enum choice.
    /// </summary>
    public void SetBACnetWeeklySchedule(object aValue)
    {
      // The value goes straight to the base store. Because the property carries
      // RefreshProperties.All, a component-model view re-reads the other properties after a write
      // through it.
      SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.WeeklySchedule, aValue);
    }

    #endregion
  }
}
