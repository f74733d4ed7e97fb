/*
 * Holds eight optional values, integers and doubles with field IDs 1 to 8, and moves them to and
 * from a Thrift protocol. Fields 1 to 4 are properties and 5 to 8 are Get/Set method pairs, but
 * every setter records presence in __isset the same way. Read assigns through those setters, Write
 * emits each flagged field in ID order followed by a stop marker, and ToString prints the same
 * flagged fields. None of the values can be null, so the flag alone decides whether a field
 * appears.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.GCMD
{
  [Serializable]
  internal sealed class BlindIn : TBase
  {
    private int _blindCmd;
    private double _posHeight;
    private double _posAngle;
    private int _posNumber;
    private double _position;
    private int _priority;
    private int _state;
    private int _urgency;

    /// <summary>
    /// The flags start false and nothing in this class resets them. Because the struct is public,
    /// callers can also write them directly.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool blindCmd;
      public bool posHeight;
      public bool posAngle;
      public bool posNumber;
      public bool position;
      public bool priority;
      public bool state;
      public bool urgency;
    }

    /// <summary>
    /// All values start at 0 with every flag false, so a fresh instance writes only the stop marker
    /// and prints as BlindIn().
    /// </summary>
    public BlindIn()
    {
    }

    public int BlindCmd
    {
      get
      {
        return _blindCmd;
      }
      // Assigning any value, including 0, marks the field present. An explicit 0 command is
      // therefore written, while an unassigned one is omitted.
      set
      {
        __isset.blindCmd = true;
        _blindCmd = value;
      }
    }

    public double PosHeight
    {
      get
      {
        return _posHeight;
      }
      set
      {
        __isset.posHeight = true;
        _posHeight = value;
      }
    }

    public double PosAngle
    {
      get
      {
        return _posAngle;
      }
      set
      {
        __isset.posAngle = true;
        _posAngle = value;
      }
    }

    public int PosNumber
    {
      get
      {
        return _posNumber;
      }
      set
      {
        __isset.posNumber = true;
        _posNumber = value;
      }
    }

    /// <summary>
    /// Position, priority, state and urgency use method pairs, and their setters mark presence
    /// exactly as the property setters do.
    /// </summary>
    public double GetPosition()
    {
      return _position;
    }

    public void SetPosition(double value)
    {
      __isset.position = true;
      _position = value;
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

    /// <summary>
    /// Reads until the stop marker and assigns each recognised field through its setter. Afterwards
    /// the flags mark the fields present in the input plus any already set on this instance, and a
    /// repeated field ID keeps the last value read.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // The count is raised here and lowered in the finally block, so the protocol's recursion
      // depth stays balanced even when a read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // The stop field ends the struct; until it arrives, the loop keeps reading fields.
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                BlindCmd = _v1;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // Fields 2, 3 and 5 must arrive as doubles and the rest as I32. A field with the
              // right ID but the wrong type is skipped, leaving the old value and flag untouched.
              if (field.Type == TType.Double)
              {
                double _v2;
                _v2 = iprot.ReadDouble();
                PosHeight = _v2;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Double)
              {
                double _v3;
                _v3 = iprot.ReadDouble();
                PosAngle = _v3;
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
                PosNumber = _v4;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Double)
              {
                double _v5;
                _v5 = iprot.ReadDouble();
                SetPosition(_v5);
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
                SetPriority(_v6);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.I32)
              {
                int _v7;
                _v7 = iprot.ReadI32();
                SetState(_v7);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.I32)
              {
                int _v8;
                _v8 = iprot.ReadI32();
                SetUrgency(_v8);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped by their declared type, so input with extra fields still
            // reads in full.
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

    /// <summary>
    /// Writes flagged fields in ID order. An instance with only priority 3 set produces field 6
    /// with value 3, then the stop marker.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("BlindIn");
        oprot.WriteStructBegin(struc);
        // This one TField is reused, so each block overwrites Name, Type and ID before
        // WriteFieldBegin and must set all three.
        TField field = new TField();
        if (__isset.blindCmd)
        {
          field.Name = "blindCmd";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(BlindCmd);
          oprot.WriteFieldEnd();
        }
        if (__isset.posHeight)
        {
          field.Name = "posHeight";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(PosHeight);
          oprot.WriteFieldEnd();
        }
        if (__isset.posAngle)
        {
          field.Name = "posAngle";
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(PosAngle);
          oprot.WriteFieldEnd();
        }
        if (__isset.posNumber)
        {
          field.Name = "posNumber";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(PosNumber);
          oprot.WriteFieldEnd();
        }
        if (__isset.position)
        {
          field.Name = "position";
          field.Type = TType.Double;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetPosition());
          oprot.WriteFieldEnd();
        }
        if (__isset.priority)
        {
          field.Name = "priority";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPriority());
          oprot.WriteFieldEnd();
        }
        if (__isset.state)
        {
          field.Name = "state";
          field.Type = TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetState());
          oprot.WriteFieldEnd();
        }
        if (__isset.urgency)
        {
          field.Name = "urgency";
          field.Type = TType.I32;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetUrgency());
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        // The stop marker is written even when no field is flagged, so an empty instance still
        // forms a complete struct.
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Prints flagged fields in ID order, with a comma before all but the first. With BlindCmd 2
    /// and urgency 1 set, the result is BlindIn(blindCmd: 2, urgency: 1).
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("BlindIn(");
      bool __first = true;
      if (__isset.blindCmd)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("blindCmd: ");
        __sb.Append(BlindCmd);
      }
      if (__isset.posHeight)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("posHeight: ");
        // StringBuilder.Append(double) formats with the current culture, so 0.5 may print as 0,5.
        __sb.Append(PosHeight);
      }
      if (__isset.posAngle)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("posAngle: ");
        __sb.Append(PosAngle);
      }
      if (__isset.posNumber)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("posNumber: ");
        __sb.Append(PosNumber);
      }
      if (__isset.position)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("position: ");
        __sb.Append(GetPosition());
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
