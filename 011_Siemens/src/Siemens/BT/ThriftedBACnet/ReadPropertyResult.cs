/*
 * Wraps a single PropertyInfo so it can be sent as one Thrift struct. Property() returns the
 * wrapped entry, and Property(value) sets it and raises its flag. Read and Write pass the nested
 * struct to PropertyInfo's own Read and Write and add only field 1 around it.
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
  internal sealed class ReadPropertyResult : TBase
  {
    private PropertyInfo _property;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool property;
    }

    public ReadPropertyResult()
    {
    }

    public PropertyInfo Property()
    {
      return _property;
    }

    public void Property(PropertyInfo value)
    {
      __isset.property = true;
      _property = value;
    }

    /// <summary>
    /// A struct-typed field 1 becomes a fresh PropertyInfo. If field 1 is absent, the earlier
    /// property, possibly null, is kept.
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
              if (field.Type == TType.Struct)
              {
                PropertyInfo _v1;
                _v1 = new PropertyInfo();
                _v1.Read(iprot);
                Property(_v1);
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
        TStruct struc = new TStruct("ReadPropertyResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Setting the property to null still raises the flag, but this check then leaves the field
        // out, producing an empty struct.
        if (Property() != null && __isset.property)
        {
          field.Name = "property";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          Property().Write(oprot);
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
    /// Gives "ReadPropertyResult()" when nothing is emitted; otherwise it appends the nested
    /// PropertyInfo's own text.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("ReadPropertyResult(");
      bool __first = true;
      if (Property() != null && __isset.property)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("property: ");
        __sb.Append(Property());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
