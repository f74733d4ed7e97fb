/*
 * Represents the new value of a change-of-discrete-value notification as a choice among ten kinds
 * of BACnet value, from boolean through date-time. Its alternatives are registered once in the
 * shared TypeASN1 description. Each alternative has a grid property, a typed getter and two typed
 * setters, all routed through GetIndexValue or the two SetIndexValue overloads, which convert the
 * EnumChoice to an integer index for the Choice base. Reading passes false and the parameterless
 * setters pass true to InternalGetSetIndexValue, while setting from a value goes through the base
 * SetIndexValue.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
  public class BACnet_NotificationParametersChangeOfDiscreteValueNewValue : Choice
  {
    public BACnet_NotificationParametersChangeOfDiscreteValueNewValue() : this(AsnType) { }
    protected BACnet_NotificationParametersChangeOfDiscreteValueNewValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.change-of-discrete-value.new-value");

    /// <summary>
    /// Numbers follow the order in which TypeASN1 adds the alternatives, Boolean first at 0 and
    /// Datetime last at 9. This index, not a tag, identifies the alternative, so reordering either
    /// list breaks the mapping.
    /// </summary>
    public enum EnumChoice : uint
    {
      Boolean = 0,
      Unsigned = 1,
      Integer = 2,
      Enumerated = 3,
      Characterstring = 4,
      Octetstring = 5,
      Date = 6,
      Time = 7,
      Objectidentifier = 8,
      Datetime = 9,
    }

    /// <summary>
    /// Every property reads through its GetBACnet method and writes through the object overload of
    /// its SetBACnet method. RefreshProperties.All makes a property grid re-read every property
    /// after a change.
    /// </summary>
    [BACnetLabel("Boolean")]
    [Description("BACnet Type = BACnet_Boolean")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Boolean Boolean { get { return GetBACnetBoolean(); } set { SetBACnetBoolean(value); } }

    [BACnetLabel("Characterstring")]
    [Description("BACnet Type = BACnet_CharacterString")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_CharacterString Characterstring { get { return GetBACnetCharacterstring(); } set { SetBACnetCharacterstring(value); } }

    [BACnetLabel("Date")]
    [Description("BACnet Type = BACnet_DatePattern")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_DatePattern Date { get { return GetBACnetDate(); } set { SetBACnetDate(value); } }

    /// <summary>
    /// Datetime is the only alternative with a tag attribute, tag 0, matching the tag it is
    /// registered with in TypeASN1.
    /// </summary>
    [BACnetLabel("Datetime")]
    [BACnetTag(0)]
    [Description("BACnet Type = BACnet_DateTimePattern")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_DateTimePattern Datetime { get { return GetBACnetDatetime(); } set { SetBACnetDatetime(value); } }

    [BACnetLabel("Enumerated")]
    [Description("BACnet Type = BACnet_Enumerated")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Enumerated Enumerated { get { return GetBACnetEnumerated(); } set { SetBACnetEnumerated(value); } }

    [BACnetLabel("Integer")]
    [Description("BACnet Type = BACnet_Integer")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Integer Integer { get { return GetBACnetInteger(); } set { SetBACnetInteger(value); } }

    [BACnetLabel("Objectidentifier")]
    [Description("BACnet Type = BACnet_ObjectIdentifier")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ObjectIdentifier Objectidentifier { get { return GetBACnetObjectidentifier(); } set { SetBACnetObjectidentifier(value); } }

    [BACnetLabel("Octetstring")]
    [Description("BACnet Type = BACnet_OctetString")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_OctetString Octetstring { get { return GetBACnetOctetstring(); } set { SetBACnetOctetstring(value); } }

    [BACnetLabel("Time")]
    [Description("BACnet Type = BACnet_TimePattern")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_TimePattern Time { get { return GetBACnetTime(); } set { SetBACnetTime(value); } }

    [BACnetLabel("Unsigned")]
    [Description("BACnet Type = BACnet_Unsigned")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_Unsigned Unsigned { get { return GetBACnetUnsigned(); } set { SetBACnetUnsigned(value); } }

    /// <summary>
    /// Each getter casts the member returned for its index; the cast succeeds only while the enum
    /// number and the registered AsnType line up.
    /// </summary>
    public BACnet_Boolean GetBACnetBoolean()
    {
      return (BACnet_Boolean)GetIndexValue(EnumChoice.Boolean);
    }
    public BACnet_CharacterString GetBACnetCharacterstring()
    {
      return (BACnet_CharacterString)GetIndexValue(EnumChoice.Characterstring);
    }
    public BACnet_DatePattern GetBACnetDate()
    {
      return (BACnet_DatePattern)GetIndexValue(EnumChoice.Date);
    }
    public BACnet_DateTimePattern GetBACnetDatetime()
    {
      return (BACnet_DateTimePattern)GetIndexValue(EnumChoice.Datetime);
    }
    public BACnet_Enumerated GetBACnetEnumerated()
    {
      return (BACnet_Enumerated)GetIndexValue(EnumChoice.Enumerated);
    }
    public BACnet_Integer GetBACnetInteger()
    {
      return (BACnet_Integer)GetIndexValue(EnumChoice.Integer);
    }
    public BACnet_ObjectIdentifier GetBACnetObjectidentifier()
    {
      return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.Objectidentifier);
    }
    public BACnet_OctetString GetBACnetOctetstring()
    {
      return (BACnet_OctetString)GetIndexValue(EnumChoice.Octetstring);
    }
    public BACnet_TimePattern GetBACnetTime()
    {
      return (BACnet_TimePattern)GetIndexValue(EnumChoice.Time);
    }
    public BACnet_Unsigned GetBACnetUnsigned()
    {
      return (BACnet_Unsigned)GetIndexValue(EnumChoice.Unsigned);
    }
    /// <summary>
    /// Passes false where SetIndexValue(EnumChoice) passes true; that flag is the only difference
    /// between the two lookups.
    /// </summary>
    public ObjectASN1 GetIndexValue(EnumChoice aIndex)
    {
      return InternalGetSetIndexValue((int?)aIndex, false);
    }

    /// <summary>
    /// Parameterless setters pass true through SetIndexValue(EnumChoice) and take no value. They
    /// return the resulting member cast to the alternative's type, for example BACnet_Boolean for
    /// index 0.
    /// </summary>
    public BACnet_Boolean SetBACnetBoolean()
    {
      return (BACnet_Boolean)SetIndexValue(EnumChoice.Boolean);
    }
    /// <summary>
    /// Overloads taking an object forward to SetIndexValue(EnumChoice, object), which hands the
    /// value and index to the Choice base.
    /// </summary>
    public void SetBACnetBoolean(object aValue)
    {
      SetIndexValue(EnumChoice.Boolean, aValue);
    }

    public BACnet_CharacterString SetBACnetCharacterstring()
    {
      return (BACnet_CharacterString)SetIndexValue(EnumChoice.Characterstring);
    }
    public void SetBACnetCharacterstring(object aValue)
    {
      SetIndexValue(EnumChoice.Characterstring, aValue);
    }

    public BACnet_DatePattern SetBACnetDate()
    {
      return (BACnet_DatePattern)SetIndexValue(EnumChoice.Date);
    }
    public void SetBACnetDate(object aValue)
    {
      SetIndexValue(EnumChoice.Date, aValue);
    }

    public BACnet_DateTimePattern SetBACnetDatetime()
    {
      return (BACnet_DateTimePattern)SetIndexValue(EnumChoice.Datetime);
    }
    public void SetBACnetDatetime(object aValue)
    {
      SetIndexValue(EnumChoice.Datetime, aValue);
    }

    public BACnet_Enumerated SetBACnetEnumerated()
    {
      return (BACnet_Enumerated)SetIndexValue(EnumChoice.Enumerated);
    }
    public void SetBACnetEnumerated(object aValue)
    {
      SetIndexValue(EnumChoice.Enumerated, aValue);
    }

    public BACnet_Integer SetBACnetInteger()
    {
      return (BACnet_Integer)SetIndexValue(EnumChoice.Integer);
    }
    public void SetBACnetInteger(object aValue)
    {
      SetIndexValue(EnumChoice.Integer, aValue);
    }

    public BACnet_ObjectIdentifier SetBACnetObjectidentifier()
    {
      return (BACnet_ObjectIdentifier)SetIndexValue(EnumChoice.Objectidentifier);
    }
    public void SetBACnetObjectidentifier(object aValue)
    {
      SetIndexValue(EnumChoice.Objectidentifier, aValue);
    }

    public BACnet_OctetString SetBACnetOctetstring()
    {
      return (BACnet_OctetString)SetIndexValue(EnumChoice.Octetstring);
    }
    public void SetBACnetOctetstring(object aValue)
    {
      SetIndexValue(EnumChoice.Octetstring, aValue);
    }

    public BACnet_TimePattern SetBACnetTime()
    {
      return (BACnet_TimePattern)SetIndexValue(EnumChoice.Time);
    }
    public void SetBACnetTime(object aValue)
    {
      SetIndexValue(EnumChoice.Time, aValue);
    }

    public BACnet_Unsigned SetBACnetUnsigned()
    {
      return (BACnet_Unsigned)SetIndexValue(EnumChoice.Unsigned);
    }
    public void SetBACnetUnsigned(object aValue)
    {
      SetIndexValue(EnumChoice.Unsigned, aValue);
    }
    /// <summary>
    /// Returns the member for the index as ObjectASN1; the typed parameterless setters cast it.
    /// </summary>
    public ObjectASN1 SetIndexValue(EnumChoice aIndex)
    {
      return InternalGetSetIndexValue((int?)aIndex, true);
    }
    /// <summary>
    /// Converts the index to int rather than int? and delegates to the Choice base SetIndexValue,
    /// bypassing InternalGetSetIndexValue.
    /// </summary>
    public void SetIndexValue(EnumChoice aIndex, object aValue)
    {
      base.SetIndexValue((int)aIndex, aValue);
    }


    /// <summary>
    /// Describes the choice once per class; the static AsnType holds the single instance shared by
    /// every object of this type.
    /// </summary>
    public new class TypeASN1 : Choice.TypeASN1
    {
      public TypeASN1(string aClassName) : base(aClassName)
      {
        // Alternatives are added in EnumChoice order, with a null tag for the nine untagged
        // alternatives.
        AddField("Boolean", null, BACnet_Boolean.AsnType);
        AddField("Unsigned", null, BACnet_Unsigned.AsnType);
        AddField("Integer", null, BACnet_Integer.AsnType);
        AddField("Enumerated", null, BACnet_Enumerated.AsnType);
        AddField("Characterstring", null, BACnet_CharacterString.AsnType);
        AddField("Octetstring", null, BACnet_OctetString.AsnType);
        AddField("Date", null, BACnet_DatePattern.AsnType);
        AddField("Time", null, BACnet_TimePattern.AsnType);
        AddField("Objectidentifier", null, BACnet_ObjectIdentifier.AsnType);
        // Datetime alone gets tag 0, the value also carried by its BACnetTag attribute.
        AddField("Datetime", 0, BACnet_DateTimePattern.AsnType);
      }

      /// <summary>
      /// Creates a new choice object bound to this description through the protected constructor.
      /// </summary>
      public override ObjectASN1 NewObjectASN1()
      {
        return new BACnet_NotificationParametersChangeOfDiscreteValueNewValue(this);
      }
    }
  }
}
