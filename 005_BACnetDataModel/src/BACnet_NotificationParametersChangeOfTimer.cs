/*
 * Holds the six members of a change-of-timer notification as a sequence. New state, status flags
 * and update time are required; last state change, initial timeout and expiration time are
 * optional. The shared TypeASN1 registers each field with its tag and optional flag. The grid
 * properties call typed getters and setters, which convert EnumChoice to an index and reach the
 * member object stored by the Sequence base.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
  //  change-of-timer [8] SEQUENCE -- OPTIONAL
  //  {
  //   new-state[0] BACnetTimerState,
  //   status-flags[1] BACnetStatusFlags,
  //   update-time[2] BACnetDateTime,
  //   last-state-change[3] BACnetTimerTransition OPTIONAL,
  //   initial-timeout[4] Unsigned OPTIONAL,
  //   expiration-time[5] BACnetDateTime OPTIONAL
  //  }
  public class BACnet_NotificationParametersChangeOfTimer : Sequence
  {
    public BACnet_NotificationParametersChangeOfTimer() : this(AsnType) { }
    protected BACnet_NotificationParametersChangeOfTimer(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-timer");

    /// <summary>
    /// Properties are declared alphabetically, but PropertyOrder puts them in tag order 0 to 5 in a
    /// property grid, so ExpirationTime shows last. The asterisk in DisplayName appears only on the
    /// three members marked BACnetOptional.
    /// </summary>
    [BACnetLabel("ExpirationTime")]
    [BACnetTag(5)]
    [BACnetOptional(true)]
    [DisplayName("ExpirationTime*")]
    [PropertyOrder(5)]
    [Description("BACnet Type = BACnet_DateTime")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_DateTime ExpirationTime { get { return GetBACnetExpirationTime(); } set { SetBACnetExpirationTime(value); } }

    [BACnetLabel("InitialTimeout")]
    [BACnetTag(4)]
    [BACnetOptional(true)]
    [DisplayName("InitialTimeout*")]
    [PropertyOrder(4)]
    [Description("BACnet Type = BACnet_Unsigned")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Unsigned InitialTimeout { get { return GetBACnetInitialTimeout(); } set { SetBACnetInitialTimeout(value); } }

    [BACnetLabel("LastStateChange")]
    [BACnetTag(3)]
    [BACnetOptional(true)]
    [DisplayName("LastStateChange*")]
    [PropertyOrder(3)]
    [Description("BACnet Type = BACnet_TimerTransition")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_TimerTransition LastStateChange { get { return GetBACnetLastStateChange(); } set { SetBACnetLastStateChange(value); } }

    /// <summary>
    /// NewState, StatusFlags and UpdateTime carry no BACnetOptional attribute, matching the false
    /// optional flag they get in TypeASN1.
    /// </summary>
    [BACnetLabel("NewState")]
    [BACnetTag(0)]
    [PropertyOrder(0)]
    [Description("BACnet Type = BACnet_TimerState")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_TimerState NewState { get { return GetBACnetNewState(); } set { SetBACnetNewState(value); } }

    [BACnetLabel("StatusFlags")]
    [BACnetTag(1)]
    [PropertyOrder(1)]
    [Description("BACnet Type = BACnetStatusFlags")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnetStatusFlags StatusFlags { get { return GetBACnetStatusFlags(); } set { SetBACnetStatusFlags(value); } }

    [BACnetLabel("UpdateTime")]
    [BACnetTag(2)]
    [PropertyOrder(2)]
    [Description("BACnet Type = BACnet_DateTime")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_DateTime UpdateTime { get { return GetBACnetUpdateTime(); } set { SetBACnetUpdateTime(value); } }


    /// <summary>
    /// Each number equals both the field's tag and its position in the AddField order; for example,
    /// InitialTimeout is 4 in all three.
    /// </summary>
    public enum EnumChoice : uint
    {
      NewState = 0,
      StatusFlags = 1,
      UpdateTime = 2,
      LastStateChange = 3,
      InitialTimeout = 4,
      ExpirationTime = 5
    }

    /// <summary>
    /// Getters cast the member found at the enum's index, and the cast matches the type registered
    /// for that index; for example, index 5 holds BACnet_DateTime.
    /// </summary>
    public BACnet_DateTime GetBACnetExpirationTime()
    {
      return (BACnet_DateTime)GetIndexValue(EnumChoice.ExpirationTime);
    }

    public BACnet_Unsigned GetBACnetInitialTimeout()
    {
      return (BACnet_Unsigned)GetIndexValue(EnumChoice.InitialTimeout);
    }

    public BACnet_TimerTransition GetBACnetLastStateChange()
    {
      return (BACnet_TimerTransition)GetIndexValue(EnumChoice.LastStateChange);
    }

    public BACnet_TimerState GetBACnetNewState()
    {
      return (BACnet_TimerState)GetIndexValue(EnumChoice.NewState);
    }

    public BACnetStatusFlags GetBACnetStatusFlags()
    {
      return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
    }

    public BACnet_DateTime GetBACnetUpdateTime()
    {
      return (BACnet_DateTime)GetIndexValue(EnumChoice.UpdateTime);
    }
    /// <summary>
    /// Widens the enum to int? for InternalGetIndexValue, the same lookup SetIndexValue uses.
    /// </summary>
    public ObjectASN1 GetIndexValue(EnumChoice aIndex)
    {
      return InternalGetIndexValue((int?)aIndex);
    }

    /// <summary>
    /// Each setter forwards aValue with its field's index to SetIndexValue.
    /// </summary>
    public void SetBACnetExpirationTime(object aValue)
    {
      SetIndexValue(EnumChoice.ExpirationTime, aValue);
    }

    public void SetBACnetInitialTimeout(object aValue)
    {
      SetIndexValue(EnumChoice.InitialTimeout, aValue);
    }

    public void SetBACnetLastStateChange(object aValue)
    {
      SetIndexValue(EnumChoice.LastStateChange, aValue);
    }

    public void SetBACnetNewState(object aValue)
    {
      SetIndexValue(EnumChoice.NewState, aValue);
    }

    public void SetBACnetStatusFlags(object aValue)
    {
      SetIndexValue(EnumChoice.StatusFlags, aValue);
    }

    public void SetBACnetUpdateTime(object aValue)
    {
      SetIndexValue(EnumChoice.UpdateTime, aValue);
    }
    /// <summary>
    /// Fetches the member object at the index and calls its SetValue with aValue. The sequence
    /// keeps that same member object rather than storing aValue in its place.
    /// </summary>
    public void SetIndexValue(EnumChoice aIndex, object aValue)
    {
      InternalGetIndexValue((int?)aIndex).SetValue(aValue);
    }

    public new class TypeASN1 : Sequence.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName)
      {
        // Fields go in tag order. The last argument is true exactly for the three optional fields,
        // tags 3 to 5, matching their BACnetOptional attributes.
        AddField("NewState", 0, BACnet_TimerState.AsnType, false);
        AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
        AddField("UpdateTime", 2, BACnet_DateTime.AsnType, false);
        AddField("LastStateChange", 3, BACnet_TimerTransition.AsnType, true);
        AddField("InitialTimeout", 4, BACnet_Unsigned.AsnType, true);
        AddField("ExpirationTime", 5, BACnet_DateTime.AsnType, true);
      }

      /// <summary>
      /// Creates a sequence object bound to this description through the protected constructor.
      /// </summary>
      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_NotificationParametersChangeOfTimer(this);
      }
    }
  }
}
