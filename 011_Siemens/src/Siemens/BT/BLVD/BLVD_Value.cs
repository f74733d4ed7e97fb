/*
 * Holds a value as three optional fields, an int type, a long intValue and a double realValue, and
 * serialises them with Thrift under IDs 1, 2 and 3. Each setter flags its field in __isset, and
 * Read stores incoming fields through those setters. Write and ToString include only flagged
 * fields. Nothing here ties type to which value field is set, so both value fields may be present,
 * or neither.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLVD
{
  [Serializable]
  internal sealed class BLVD_Value : TBase
  {
    private int _type;
    private long _intValue;
    private double _realValue;

    /// <summary>
    /// A field counts as present only through its flag, since an unset long or double still reads
    /// as 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool type;
      public bool intValue;
      public bool realValue;
    }

    public BLVD_Value()
    {
    }

    /// <summary>
    /// Shares its name with object.GetType but has a different return type, so it hides the
    /// inherited method on this class; calls through an object reference still reach the framework
    /// method.
    /// </summary>
    public int GetType()
    {
      return _type;
    }

    public void SetType(int value)
    {
      __isset.type = true;
      _type = value;
    }

    public long GetIntValue()
    {
      return _intValue;
    }

    public void SetIntValue(long value)
    {
      __isset.intValue = true;
      _intValue = value;
    }

    public double GetRealValue()
    {
      return _realValue;
    }

    public void SetRealValue(double value)
    {
      __isset.realValue = true;
      _realValue = value;
    }

    /// <summary>
    /// The short setters callers use: an int sets the type tag (1 integer, 2 real), a long the
    /// integer value and a double the real value.
    /// </summary>
    public void dpq(int value)
    {
      // The overload chosen decides the field: a literal 5 goes to type, 5L to intValue and 5.0 to
      // realValue, so a missing suffix changes which field is set.
      SetType(value);
    }

    public void dpq(long value)
    {
      SetIntValue(value);
    }

    public void dpq(double value)
    {
      SetRealValue(value);
    }

    /// <summary>
    /// Each field is accepted only with its exact wire type (I32, I64 or Double). For example, a
    /// field 2 sent as I32 is skipped and intValue stays unset.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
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
                SetType(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I64)
              {
                long _v2;
                _v2 = iprot.ReadI64();
                SetIntValue(_v2);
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
                SetRealValue(_v3);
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
        TStruct struc = new TStruct("BLVD_Value");
        oprot.WriteStructBegin(struc);
        // The one TField is reused, so every branch sets Name, Type and ID before WriteFieldBegin.
        TField field = new TField();
        if (__isset.type)
        {
          field.Name = "type";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetType());
          oprot.WriteFieldEnd();
        }
        if (__isset.intValue)
        {
          field.Name = "intValue";
          field.Type = TType.I64;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI64(GetIntValue());
          oprot.WriteFieldEnd();
        }
        if (__isset.realValue)
        {
          field.Name = "realValue";
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetRealValue());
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

    /// <summary>
    /// For example, after only SetType(1) and SetIntValue(42), this yields BLVD_Value(type: 1,
    /// intValue: 42); realValue is omitted because its flag is clear.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("BLVD_Value(");
      bool __first = true;
      if (__isset.type)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("type: ");
        __sb.Append(GetType());
      }
      if (__isset.intValue)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("intValue: ");
        __sb.Append(GetIntValue());
      }
      if (__isset.realValue)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("realValue: ");
        __sb.Append(GetRealValue());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
