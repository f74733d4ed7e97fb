/*
 * Holds six optional values, one double and five ints, each paired with a flag in __isset that its
 * setter raises. Read walks a Thrift struct field by field and keeps an entry only when both its
 * ID and wire type match. Kept entries go through the same setters, so flags mark what arrived or
 * was set by hand. Write and ToString emit only flagged values, in ID order 1 to 6. Nothing here
 * clears a flag, so reusing an instance across reads keeps earlier values that newer input lacks.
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
  internal sealed class LightIn : TBase
  {
    /// <summary>
    /// Each backing field defaults to 0 and is meaningful only when its matching __isset flag is
    /// true.
    /// </summary>
    private double _level;
    private int _mode;
    private int _rampTime;
    private int _priority;
    private int _state;
    private int _urgency;

    /// <summary>
    /// Public and mutable. Raising a flag directly makes Write send the field's current value, 0 if
    /// never set. Clearing one hides a stored value from Write and ToString.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool level;
      public bool mode;
      public bool rampTime;
      public bool priority;
      public bool state;
      public bool urgency;
    }

    public LightIn()
    {
    }

    /// <summary>
    /// An unset level reads back as 0.0, the same as a level set to 0.0. Only __isset.level tells
    /// them apart.
    /// </summary>
    public double GetLevel()
    {
      return _level;
    }

    public void SetLevel(double value)
    {
      // The flag is raised before storing, and every setter follows the same pattern, which is how
      // Read's results become visible to Write.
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

    public int GetPriority()
    {
      return _priority;
    }

    public void SetPriority(int value)
    {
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
      // Bounds how deep nested structs may go on this protocol. The finally keeps the count
      // balanced when a read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          // Fields may come in any order. Each pass reads one header, and a stop-type header ends
          // the struct.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            // Matching uses ID and wire type only. For example, ID 4 carrying an I32 of 8 calls
            // SetPriority(8). ID 4 carrying a double is skipped, leaving priority untouched. IDs
            // above 6 fall to the default.
            case 1:
              // On a type mismatch, Skip consumes the value so the stream stays aligned, and level
              // keeps whatever it held before this Read.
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
            case 4:
              if (field.Type == TType.I32)
              {
                int _v4;
                _v4 = iprot.ReadI32();
                SetPriority(_v4);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.I32)
              {
                int _v5;
                _v5 = iprot.ReadI32();
                SetState(_v5);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32)
              {
                int _v6;
                _v6 = iprot.ReadI32();
                SetUrgency(_v6);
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
        TStruct struc = new TStruct("LightIn");
        oprot.WriteStructBegin(struc);
        // One field descriptor is reused. Name, Type and ID are all overwritten before each
        // WriteFieldBegin, so no value leaks from the previous field.
        TField field = new TField();
        // Each block writes its field only when flagged. An instance with nothing set produces a
        // struct holding just the stop marker.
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
        // Priority is sent under ID 4 as an I32. Read expects the same pair, so ID and type must
        // change together on both sides.
        if (__isset.priority)
        {
          field.Name = "priority";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPriority());
          oprot.WriteFieldEnd();
        }
        if (__isset.state)
        {
          field.Name = "state";
          field.Type = TType.I32;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetState());
          oprot.WriteFieldEnd();
        }
        if (__isset.urgency)
        {
          field.Name = "urgency";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetUrgency());
          oprot.WriteFieldEnd();
        }
        // Terminates the field list. Read's loop relies on this marker to stop.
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
      StringBuilder __sb = new StringBuilder("LightIn(");
      // __first puts ", " only between entries. For example, with only level 0.5 and state 2 set,
      // the result is "LightIn(level: 0.5, state: 2)".
      bool __first = true;
      if (__isset.level)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("level: ");
        // Append(double) formats with the current culture, so 0.5 may appear as "0,5" on some
        // systems.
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
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
