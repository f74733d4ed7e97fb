/*
 * Holds a group of optional panel and server settings and moves them across a Thrift protocol as
 * one struct with fields 1 to 11. Every setter stores its value and raises the matching flag in
 * __isset. Write emits, in ascending ID order, only the fields whose flag is up, and the string
 * and nested struct fields must also be non-null; ToString lists the same fields. Read accepts
 * fields in any order, routes each by ID through the setters, and hands field 9 to a new
 * AlarmRouting that reads from the same protocol.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.OAM
{
  [Serializable]
  internal sealed class ServerSettingParameters : TBase
  {
    /// <summary>
    /// Each field below pairs with a flag of the same role in Isset, and its value reaches the wire
    /// only while that flag is set.
    /// </summary>
    private string _languageSymbol;
    private TimeFormat _timeFormat;
    private DateFormat _dateFormat;
    private KeyBoardLayout _keyboardLayout;
    private AutoLogoutTime _autoLogoutTime;
    private NavigBarTiOut _navigBarTiOut;
    private ScreenSaverTiOut _screenSaverTiOut;
    private UnusedObjects _showUnusedObjects;
    private AlarmRouting _alarmRouting;
    private PanelOrientation _orientation;
    /// <summary>
    /// Plain int with no enum behind it; its default 0 is not sent unless SetMaxMultiStates ran, so
    /// an unset limit and an explicit 0 differ only by the flag.
    /// </summary>
    private int _maxMultiStates;

    /// <summary>
    /// Public, so a caller can lower a flag to leave a field out of Write and ToString without
    /// touching the stored value.
    /// </summary>
    public Isset __isset;

    public string GetLanguageSymbol()
    {
      return this._languageSymbol;
    }

    /// <summary>
    /// A null argument still raises the flag, but Write and ToString then omit field 1.
    /// </summary>
    public void SetLanguageSymbol(string value)
    {
      this.__isset.languageSymbol = true;
      this._languageSymbol = value;
    }

    public TimeFormat GetTimeFormat()
    {
      return this._timeFormat;
    }

    public void SetTimeFormat(TimeFormat value)
    {
      this.__isset.timeFormat = true;
      this._timeFormat = value;
    }

    public DateFormat GetDateFormat()
    {
      return this._dateFormat;
    }

    public void SetDateFormat(DateFormat value)
    {
      this.__isset.dateFormat = true;
      this._dateFormat = value;
    }

    public KeyBoardLayout GetKeyboardLayout()
    {
      return this._keyboardLayout;
    }

    public void SetKeyboardLayout(KeyBoardLayout value)
    {
      this.__isset.keyboardLayout = true;
      this._keyboardLayout = value;
    }

    public AutoLogoutTime GetAutoLogoutTime()
    {
      return this._autoLogoutTime;
    }

    public void SetAutoLogoutTime(AutoLogoutTime value)
    {
      this.__isset.autoLogoutTime = true;
      this._autoLogoutTime = value;
    }

    public NavigBarTiOut GetNavigationBarTimeout()
    {
      return this._navigBarTiOut;
    }

    public void SetNavigationBarTimeout(NavigBarTiOut value)
    {
      this.__isset.navigBarTiOut = true;
      this._navigBarTiOut = value;
    }

    public ScreenSaverTiOut GetScreenSaverTimeout()
    {
      return this._screenSaverTiOut;
    }

    public void SetScreenSaverTimeout(ScreenSaverTiOut value)
    {
      this.__isset.screenSaverTiOut = true;
      this._screenSaverTiOut = value;
    }

    public UnusedObjects GetShowUnusedObjects()
    {
      return this._showUnusedObjects;
    }

    public void SetShowUnusedObjects(UnusedObjects value)
    {
      this.__isset.showUnusedObjects = true;
      this._showUnusedObjects = value;
    }

    public AlarmRouting GetAlarmRouting()
    {
      return this._alarmRouting;
    }

    public void SetAlarmRouting(AlarmRouting value)
    {
      this.__isset.alarmRouting = true;
      this._alarmRouting = value;
    }

    public PanelOrientation GetOrientation()
    {
      return this._orientation;
    }

    public void SetOrientation(PanelOrientation value)
    {
      this.__isset.orientation = true;
      this._orientation = value;
    }

    public int GetMaxMultiStates()
    {
      return this._maxMultiStates;
    }

    /// <summary>
    /// Any int is accepted here, including 0 and negative values, with no range check.
    /// </summary>
    public void SetMaxMultiStates(int value)
    {
      this.__isset.maxMultiStates = true;
      this._maxMultiStates = value;
    }

    /// <summary>
    /// Reads until the Stop marker. The switch matches each field by ID and also checks its wire
    /// type; a known ID with the wrong type is skipped with TProtocolUtil.Skip. Flags are not reset
    /// first, so values set earlier survive when the stream omits them, and a repeated ID
    /// overwrites the earlier value.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Raised here and lowered in finally, so the depth counter is balanced even when a nested
      // read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField fieldd = iprot.ReadFieldBegin();
          if (fieldd.Type == TType.Stop)
            break;
          switch (fieldd.ID)
          {
            case 1:
              if (fieldd.Type == TType.String)
                this.SetLanguageSymbol(iprot.ReadString());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 2:
              // Enum fields are cast from the I32 without checking for a named member; for example
              // 42 is stored and later written back as 42.
              if (fieldd.Type == TType.I32)
                this.SetTimeFormat((TimeFormat) iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 3:
              if (fieldd.Type == TType.I32)
                this.SetDateFormat((DateFormat) iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 4:
              if (fieldd.Type == TType.I32)
                this.SetKeyboardLayout((KeyBoardLayout) iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 5:
              if (fieldd.Type == TType.I32)
                this.SetAutoLogoutTime((AutoLogoutTime) iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 6:
              if (fieldd.Type == TType.I32)
                this.SetNavigationBarTimeout((NavigBarTiOut) iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 7:
              if (fieldd.Type == TType.I32)
                this.SetScreenSaverTimeout((ScreenSaverTiOut) iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 8:
              if (fieldd.Type == TType.I32)
                this.SetShowUnusedObjects((UnusedObjects) iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 9:
              if (fieldd.Type == TType.Struct)
              {
                // The nested object is registered before it reads, so if its Read throws, the
                // alarmRouting flag is already up and the field holds the object as far as it was
                // read.
                this.SetAlarmRouting(new AlarmRouting());
                this.GetAlarmRouting().Read(iprot);
              }
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 10:
              if (fieldd.Type == TType.I32)
                this.SetOrientation((PanelOrientation) iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            case 11:
              if (fieldd.Type == TType.I32)
                this.SetMaxMultiStates(iprot.ReadI32());
              else
                TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
            // Unknown IDs, such as 12, are skipped whole, so a stream with extra fields can still
            // be read.
            default:
              TProtocolUtil.Skip(iprot, fieldd.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes fields in ascending ID order. For example, with only SetTimeFormat and SetOrientation
    /// called, the output is field 2, then field 10, then Stop; field 11 with its default 0 is left
    /// out because its flag is down.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct tstruct = new TStruct("ServerSettingParameters");
        oprot.WriteStructBegin(tstruct);
        // One TField is reused for every emitted field, so each block must set name, type and ID
        // before WriteFieldBegin.
        TField tfield = new TField();
        // The string needs both a raised flag and a non-null value, since SetLanguageSymbol(null)
        // raises the flag.
        if (this.GetLanguageSymbol() != null && this.__isset.languageSymbol)
        {
          tfield.Name = "languageSymbol";
          tfield.Type = TType.String;
          tfield.ID = (short) 1;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteString(this.GetLanguageSymbol());
          oprot.WriteFieldEnd();
        }
        // Enum values go out as their int values through a cast, whether or not they are named
        // members.
        if (this.__isset.timeFormat)
        {
          tfield.Name = "timeFormat";
          tfield.Type = TType.I32;
          tfield.ID = (short) 2;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetTimeFormat());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.dateFormat)
        {
          tfield.Name = "dateFormat";
          tfield.Type = TType.I32;
          tfield.ID = (short) 3;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetDateFormat());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.keyboardLayout)
        {
          tfield.Name = "keyboardLayout";
          tfield.Type = TType.I32;
          tfield.ID = (short) 4;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetKeyboardLayout());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.autoLogoutTime)
        {
          tfield.Name = "autoLogoutTime";
          tfield.Type = TType.I32;
          tfield.ID = (short) 5;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetAutoLogoutTime());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.navigBarTiOut)
        {
          tfield.Name = "navigBarTiOut";
          tfield.Type = TType.I32;
          tfield.ID = (short) 6;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetNavigationBarTimeout());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.screenSaverTiOut)
        {
          tfield.Name = "screenSaverTiOut";
          tfield.Type = TType.I32;
          tfield.ID = (short) 7;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetScreenSaverTimeout());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.showUnusedObjects)
        {
          tfield.Name = "showUnusedObjects";
          tfield.Type = TType.I32;
          tfield.ID = (short) 8;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetShowUnusedObjects());
          oprot.WriteFieldEnd();
        }
        // Same double test for the nested struct; when present, its own Write runs between this
        // field's begin and end markers.
        if (this.GetAlarmRouting() != null && this.__isset.alarmRouting)
        {
          tfield.Name = "alarmRouting";
          tfield.Type = TType.Struct;
          tfield.ID = (short) 9;
          oprot.WriteFieldBegin(tfield);
          this.GetAlarmRouting().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.orientation)
        {
          tfield.Name = "orientation";
          tfield.Type = TType.I32;
          tfield.ID = (short) 10;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetOrientation());
          oprot.WriteFieldEnd();
        }
        // Sent whenever the flag is up, including a value of 0 or a negative value.
        if (this.__isset.maxMultiStates)
        {
          tfield.Name = "maxMultiStates";
          tfield.Type = TType.I32;
          tfield.ID = (short) 11;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32(this.GetMaxMultiStates());
          oprot.WriteFieldEnd();
        }
        // Stop is written even when no field was, so an empty instance is still a valid struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a one-line summary of the fields Write would emit, in the same order and separated by
    /// commas; flag stays true until the first field is appended, so no comma leads. Enum values
    /// print as member names, or as numbers when they have no named member. With only
    /// SetMaxMultiStates(3) called, the result is ServerSettingParameters(MaxMultiStates: 3), and
    /// with nothing set it is ServerSettingParameters().
    /// </summary>
    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder("ServerSettingParameters(");
      bool flag = true;
      if (this.GetLanguageSymbol() != null && this.__isset.languageSymbol)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("LanguageSymbol: ");
        stringBuilder.Append(this.GetLanguageSymbol());
      }
      if (this.__isset.timeFormat)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("TimeFormat: ");
        stringBuilder.Append((object) this.GetTimeFormat());
      }
      if (this.__isset.dateFormat)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("DateFormat: ");
        stringBuilder.Append((object) this.GetDateFormat());
      }
      if (this.__isset.keyboardLayout)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("KeyboardLayout: ");
        stringBuilder.Append((object) this.GetKeyboardLayout());
      }
      if (this.__isset.autoLogoutTime)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("AutoLogoutTime: ");
        stringBuilder.Append((object) this.GetAutoLogoutTime());
      }
      if (this.__isset.navigBarTiOut)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("NavigBarTiOut: ");
        stringBuilder.Append((object) this.GetNavigationBarTimeout());
      }
      if (this.__isset.screenSaverTiOut)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("ScreenSaverTiOut: ");
        stringBuilder.Append((object) this.GetScreenSaverTimeout());
      }
      if (this.__isset.showUnusedObjects)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("ShowUnusedObjects: ");
        stringBuilder.Append((object) this.GetShowUnusedObjects());
      }
      if (this.GetAlarmRouting() != null && this.__isset.alarmRouting)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("AlarmRouting: ");
        stringBuilder.Append(this.GetAlarmRouting() == null ? "<null>" : this.GetAlarmRouting().ToString());
      }
      if (this.__isset.orientation)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("Orientation: ");
        stringBuilder.Append((object) this.GetOrientation());
      }
      if (this.__isset.maxMultiStates)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("MaxMultiStates: ");
        stringBuilder.Append(this.GetMaxMultiStates());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    /// <summary>
    /// One flag per field; a setter or a direct assignment raises it, and nothing in this class
    /// lowers it again.
    /// </summary>
    [Serializable]
    public struct Isset
    {
      public bool languageSymbol;
      public bool timeFormat;
      public bool dateFormat;
      public bool keyboardLayout;
      public bool autoLogoutTime;
      public bool navigBarTiOut;
      public bool screenSaverTiOut;
      public bool showUnusedObjects;
      public bool alarmRouting;
      public bool orientation;
      public bool maxMultiStates;
    }
  }
}
