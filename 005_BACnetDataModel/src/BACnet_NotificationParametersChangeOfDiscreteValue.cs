/*
 * Holds the two members of a change-of-discrete-value notification, a new value and status flags,
 * as a sequence whose layout is registered once in the shared TypeASN1 description. Typed
 * properties for a property grid call typed getters and setters. These turn an EnumChoice into an
 * int index and reach the member object kept by the Sequence base.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
  //  change-of-discrete-value [6] SEQUENCE --OPTIONAL
  //  {
  //      new-value[0] BACnetPropertyStates,
  //      status-flags[1] BACnetStatusFlags
  //  }
  public class BACnet_NotificationParametersChangeOfDiscreteValue : Sequence
  {
    public BACnet_NotificationParametersChangeOfDiscreteValue() : this(AsnType) { }
    protected BACnet_NotificationParametersChangeOfDiscreteValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-discrete-value");

    [BACnetLabel("NewValue")]
    [BACnetTag(0)]
    [PropertyOrder(0)]
    [Description("BACnet Type = BACnet_NotificationParametersChangeOfDiscreteValueNewValue")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_NotificationParametersChangeOfDiscreteValueNewValue NewValue { get { return GetBACnetNewValue(); } set { SetBACnetNewValue(value); } }

    [BACnetLabel("StatusFlags")]
    [BACnetTag(1)]
    [PropertyOrder(1)]
    [Description("BACnet Type = BACnetStatusFlags")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnetStatusFlags StatusFlags { get { return GetBACnetStatusFlags(); } set { SetBACnetStatusFlags(value); } }


    /// <summary>
    /// Each number must equal the index at which TypeASN1 registers the field, since the getters
    /// and setters look members up by this value.
    /// </summary>
    public enum EnumChoice : uint
    {
      NewValue = 0,
      StatusFlags = 1
    }

    /// <summary>
    /// These casts hold only while AddField registers that same type at that index.
    /// </summary>
    public BACnet_NotificationParametersChangeOfDiscreteValueNewValue GetBACnetNewValue()
    {
      return (BACnet_NotificationParametersChangeOfDiscreteValueNewValue)GetIndexValue(EnumChoice.NewValue);
    }
    public BACnetStatusFlags GetBACnetStatusFlags()
    {
      return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
    }

    public ObjectASN1 GetIndexValue(EnumChoice aIndex)
    {
      return InternalGetIndexValue((int?)aIndex);
    }

    public void SetBACnetNewValue(object aValue)
    {
      SetIndexValue(EnumChoice.NewValue, aValue);
    }
    public void SetBACnetStatusFlags(object aValue)
    {
      SetIndexValue(EnumChoice.StatusFlags, aValue);
    }

    /// <summary>
    /// Fetches the member object already stored at the index and hands aValue to its SetValue, so
    /// the member's own type decides how aValue is taken.
    /// </summary>
    public void SetIndexValue(EnumChoice aIndex, object aValue)
    {
      InternalGetIndexValue((int?)aIndex).SetValue(aValue);
    }

    public new class TypeASN1 : Sequence.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName)
      {
        // Fields are added in tag order, 0 then 1. The last argument false marks both as required,
        // where optional fields in other sequences pass true.
        AddField("NewValue", 0, BACnet_NotificationParametersChangeOfDiscreteValueNewValue.AsnType, false);
        AddField("StatusFlags", 1, BACnetStatusFlags.AsnType, false);
      }

      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_NotificationParametersChangeOfDiscreteValue(this);
      }
    }
  }
}
