/*
 * Holds a time zone string (field 1) and an integer UTC offset (field 2) as a Thrift struct.
 * Setters store each value and mark it present. Read routes type-matched fields through them until
 * the stop marker and skips the rest. Write sends a field only when it is marked, and the time
 * zone must also be non-null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  [Serializable]
  internal sealed class TimeSet : TBase
  {
    /// <summary>
    /// Starts as null and is serialized only once it has been set to a non-null string.
    /// </summary>
    private string _timeZone;
    /// <summary>
    /// Stays 0 until set, and __isset.utcOffset separates an unset offset from a real 0. The value
    /// passes through unchanged.
    /// </summary>
    private int _utcOffset;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool timeZone;
      public bool utcOffset;
    }

    public TimeSet()
    {
    }

    public string GetTimeZone()
    {
      return _timeZone;
    }

    public void SetTimeZone(string value)
    {
      __isset.timeZone = true;
      _timeZone = value;
    }

    public int GetUtcOffset()
    {
      return _utcOffset;
    }

    public void SetUtcOffset(int value)
    {
      __isset.utcOffset = true;
      _utcOffset = value;
    }

    public void Read(TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          // A stop field ends the struct. Other headers are dispatched by ID, whatever their
          // order.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetTimeZone(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // The offset must arrive as I32. Any other type is skipped, which leaves the previous
            // value and flag in place.
            case 2:
              if (field.Type == TType.I32)
              {
                int _v2;
                _v2 = iprot.ReadI32();
                SetUtcOffset(_v2);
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
        TStruct struc = new TStruct("TimeSet");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // SetTimeZone(null) raises the flag, but the null check keeps field 1 off the wire.
        if (GetTimeZone() != null && __isset.timeZone)
        {
          field.Name = "timeZone";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetTimeZone());
          oprot.WriteFieldEnd();
        }
        // Negative offsets are written as they are, and only the flag controls whether this field
        // appears.
        if (__isset.utcOffset)
        {
          field.Name = "utcOffset";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetUtcOffset());
          oprot.WriteFieldEnd();
        }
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
      // With timeZone "A" and utcOffset -60 this returns "TimeSet(timeZone: A, utcOffset: -60)",
      // and with neither set it returns "TimeSet()".
      StringBuilder __sb = new StringBuilder("TimeSet(");
      bool __first = true;
      if (GetTimeZone() != null && __isset.timeZone)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("timeZone: ");
        __sb.Append(GetTimeZone());
      }
      if (__isset.utcOffset)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("utcOffset: ");
        __sb.Append(GetUtcOffset());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
