/*
 * Wraps one optional 32-bit integer, with __isset.enumValue recording whether it was ever set.
 * Read stores field 1 only when it arrives with the I32 wire type, going through SetEnumValue so
 * the flag is raised. Write and ToString include the value only when that flag is true. Otherwise
 * Write emits an empty struct and ToString yields "EnumVal()".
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
  internal sealed class EnumVal : TBase
  {
    private int _enumValue;

    /// <summary>
    /// Tells an absent value apart from a real 0, since _enumValue defaults to 0 either way. Being
    /// public, code can clear the flag and so hide a stored value from Write.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool enumValue;
    }

    public EnumVal()
    {
    }

    public int GetEnumValue()
    {
      // Returns 0 when unset, so check __isset.enumValue first when 0 is a meaningful value.
      return _enumValue;
    }

    public void SetEnumValue(int value)
    {
      __isset.enumValue = true;
      _enumValue = value;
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
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field 1 that arrives with any other wire type is skipped. The flag and any
              // earlier value then stay as they were. If field 1 appears twice, the later value
              // wins.
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetEnumValue(_v1);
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
        TStruct struc = new TStruct("EnumVal");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Leaving the field out when unset lets a reader see it as missing rather than as 0.
        if (__isset.enumValue)
        {
          field.Name = "enumValue";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetEnumValue());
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
      StringBuilder __sb = new StringBuilder("EnumVal(");
      bool __first = true;
      if (__isset.enumValue)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("enumValue: ");
        __sb.Append(GetEnumValue());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
