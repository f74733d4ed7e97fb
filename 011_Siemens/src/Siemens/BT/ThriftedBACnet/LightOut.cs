/*
 * Holds ten optional values, five doubles and five ints, each with a flag in __isset that its
 * setter raises. Read goes field by field through a Thrift struct and stores a value only when its
 * ID and wire type both match, always through the setter. Write and ToString then emit only
 * flagged values, in ID order 1 to 10. IDs 1 to 3 use the same types as LightIn, but priority,
 * state and urgency sit at 8, 9 and 10 here, with the four brightness-related doubles at 4 to 7.
 * Flags are never cleared, so an instance reused across reads keeps earlier values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class LightOut : TBase
  {
    /// <summary>
    /// Backing fields default to 0 or 0.0. Whether a value is real comes only from the matching
    /// __isset flag.
    /// </summary>
    private double _level;
    private int _mode;
    private int _rampTime;
    private double _brightnessPwmDuty;
    private double _saturationPos;
    private double _actualBrightness;
    private double _requestedBrightness;
    private int _priority;
    private int _state;
    private int _urgency;

    /// <summary>
    /// A public struct field, so callers can raise or clear flags directly and change which values
    /// Write and ToString include without touching the data.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool level;
      public bool mode;
      public bool rampTime;
      public bool brightnessPwmDuty;
      public bool saturationPos;
      public bool actualBrightness;
      public bool requestedBrightness;
      public bool priority;
      public bool state;
      public bool urgency;
    }

    public LightOut()
    {
    }

    /// <summary>
    /// Returns 0.0 when never set, so callers that care must check __isset.level.
    /// </summary>
    public double GetLevel()
    {
      return _level;
    }

    public void SetLevel(double value)
    {
      // Every setter raises its flag and then stores the value. Read depends on this to mark what
      // arrived.
      __isset.level = true;
      _level = value;
    }

    public int GetMode()
    {
      return _mode;
    }

    public void SetMode(int value)
    {
      __isset.mode = true;
      _mode = value;
    }

    public int GetRampTime()
    {
      return _rampTime;
    }

    public void SetRampTime(int value)
    {
      __isset.rampTime = true;
      _rampTime = value;
    }

    /// <summary>
    /// Returns the stored double untouched. No range is enforced by any getter or setter.
    /// </summary>
    public double GetBrightnessPwmDuty()
    {
      return _brightnessPwmDuty;
    }

    public void SetBrightnessPwmDuty(double value)
    {
      // Any double is accepted, including NaN or negative values, and it is written out as given.
      __isset.brightnessPwmDuty = true;
      _brightnessPwmDuty = value;
    }

    public double GetSaturationPos()
    {
      return _saturationPos;
    }

    public void SetSaturationPos(double value)
    {
      __isset.saturationPos = true;
      _saturationPos = value;
    }

    public double GetActualBrightness()
    {
      return _actualBrightness;
    }

    public void SetActualBrightness(double value)
    {
      __isset.actualBrightness = true;
      _actualBrightness = value;
    }

    public double GetRequestedBrightness()
    {
      return _requestedBrightness;
    }

    public void SetRequestedBrightness(double value)
    {
      // The order of the two statements does not matter to the result. Both run before the setter
      // returns.
      __isset.requestedBrightness = true;
      _requestedBrightness = value;
    }

    public int GetPriority()
    {
      return _priority;
    }

    public void SetPriority(int value)
    {
      // ID 8 on the wire maps here. Keep Read's case and Write's field.ID in step when
      // renumbering.
      __isset.priority = true;
      _priority = value;
    }

    public int GetState()
    {
      return _state;
    }

    public void SetState(int value)
    {
      __isset.state = true;
      _state = value;
    }

    public int GetUrgency()
    {
      return _urgency;
    }

    public void SetUrgency(int value)
    {
      __isset.urgency = true;
      _urgency = value;
    }

    public void Read(TProtocol iprot)
    {
      // Counts this struct against the protocol's nesting limit. The finally lowers the count even
      // if a read throws midway.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          // Headers may arrive in any order and the same ID may repeat. A repeated ID simply calls
          // the setter again, so the last value wins.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          // The switch keys on field.ID only. The type check inside each case decides whether the
          // value is stored or skipped, and IDs above 10 take the default.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Double)
              {
                double _v1;
                _v1 = iprot.ReadDouble();
                SetLevel(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32)
              {
                int _v2;
                _v2 = iprot.ReadI32();
                SetMode(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32)
              {
                int _v3;
                _v3 = iprot.ReadI32();
                SetRampTime(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs 4 to 7 expect doubles. For example, a LightIn payload carries priority as an I32
            // under ID 4. Read here, that value is skipped and brightnessPwmDuty stays unset.
            case 4:
              if (field.Type == TType.Double)
              {
                double _v4;
                _v4 = iprot.ReadDouble();
                SetBrightnessPwmDuty(_v4);
              }
              else
              {
                // Skip consumes the mismatched value by its real wire type so the next header is
                // read correctly. The stored value and flag are left unchanged.
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Double)
              {
                double _v5;
                _v5 = iprot.ReadDouble();
                SetSaturationPos(_v5);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Double)
              {
                double _v6;
                _v6 = iprot.ReadDouble();
                SetActualBrightness(_v6);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Double)
              {
                double _v7;
                _v7 = iprot.ReadDouble();
                SetRequestedBrightness(_v7);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // In this struct, ID 8 carries priority. In LightIn the same priority is ID 4, so the
            // two types are not interchangeable on the wire.
            case 8:
              if (field.Type == TType.I32)
              {
                int _v8;
                _v8 = iprot.ReadI32();
                SetPriority(_v8);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.I32)
              {
                int _v9;
                _v9 = iprot.ReadI32();
                SetState(_v9);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.I32)
              {
                int _v10;
                _v10 = iprot.ReadI32();
                SetUrgency(_v10);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default:
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Runs after every field, stored or skipped, so each ReadFieldBegin is paired with an
          // end.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name passed here is what WriteStructBegin receives. Read never checks it.
        TStruct struc = new TStruct("LightOut");
        oprot.WriteStructBegin(struc);
        // The single descriptor is reassigned in full before each field, so fields written later
        // never inherit an earlier field's name, type or ID.
        TField field = new TField();
        // Fields are written only when flagged, in ascending ID order. An instance with only
        // urgency set writes ID 10 and then the stop marker.
        if (__isset.level)
        {
          field.Name = "level";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetLevel());
          oprot.WriteFieldEnd();
        }
        if (__isset.mode)
        {
          field.Name = "mode";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetMode());
          oprot.WriteFieldEnd();
        }
        if (__isset.rampTime)
        {
          field.Name = "rampTime";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetRampTime());
          oprot.WriteFieldEnd();
        }
        // Writes ID 4 as Double, the exact pair Read's case 4 accepts. Changing only one side
        // makes this field silently skipped on read.
        if (__isset.brightnessPwmDuty)
        {
          field.Name = "brightnessPwmDuty";
          field.Type = TType.Double;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetBrightnessPwmDuty());
          oprot.WriteFieldEnd();
        }
        if (__isset.saturationPos)
        {
          field.Name = "saturationPos";
          field.Type = TType.Double;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetSaturationPos());
          oprot.WriteFieldEnd();
        }
        if (__isset.actualBrightness)
        {
          field.Name = "actualBrightness";
          field.Type = TType.Double;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetActualBrightness());
          oprot.WriteFieldEnd();
        }
        if (__isset.requestedBrightness)
        {
          field.Name = "requestedBrightness";
          field.Type = TType.Double;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetRequestedBrightness());
          oprot.WriteFieldEnd();
        }
        if (__isset.priority)
        {
          field.Name = "priority";
          field.Type = TType.I32;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPriority());
          oprot.WriteFieldEnd();
        }
        if (__isset.state)
        {
          field.Name = "state";
          field.Type = TType.I32;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetState());
          oprot.WriteFieldEnd();
        }
        if (__isset.urgency)
        {
          field.Name = "urgency";
          field.Type = TType.I32;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetUrgency());
          oprot.WriteFieldEnd();
        }
        // Ends the field list. Without it, a reader's loop would keep consuming the bytes that
        // follow.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("LightOut(");
      // Starts true so the first flagged field gets no separator. For example, with mode 3 and
      // urgency 1 set, the result is "LightOut(mode: 3, urgency: 1)".
      bool __first = true;
      if (__isset.level)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("level: ");
        // Doubles go through the culture-sensitive Append(double), so decimal separators in this
        // text can vary by system locale.
        __sb.Append(GetLevel());
      }
      if (__isset.mode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("mode: ");
        __sb.Append(GetMode());
      }
      if (__isset.rampTime)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("rampTime: ");
        __sb.Append(GetRampTime());
      }
      if (__isset.brightnessPwmDuty)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("brightnessPwmDuty: ");
        __sb.Append(GetBrightnessPwmDuty());
      }
      if (__isset.saturationPos)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("saturationPos: ");
        __sb.Append(GetSaturationPos());
      }
      if (__isset.actualBrightness)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("actualBrightness: ");
        __sb.Append(GetActualBrightness());
      }
      if (__isset.requestedBrightness)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("requestedBrightness: ");
        __sb.Append(GetRequestedBrightness());
      }
      if (__isset.priority)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("priority: ");
        __sb.Append(GetPriority());
      }
      if (__isset.state)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("state: ");
        __sb.Append(GetState());
      }
      if (__isset.urgency)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("urgency: ");
        __sb.Append(GetUrgency());
      }
      // An instance with no flags set yields "LightOut()".
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
