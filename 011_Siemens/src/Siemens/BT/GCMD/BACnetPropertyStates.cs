/*
 * Wraps a single 32-bit integer with field ID 1 that can be read from and written to a Thrift
 * protocol. The BacUnsigned setter marks the value present, and Read uses that setter. Write and
 * ToString include the value only when it is marked, so a new instance writes just the stop
 * marker.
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
  internal sealed class BACnetPropertyStates : TBase
  {
    private int _bacUnsigned;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool bacUnsigned;
    }

    public BACnetPropertyStates()
    {
    }

    public int BacUnsigned
    {
      get
      {
        return _bacUnsigned;
      }
      // Setting 0 still marks the value present, and that is the only way Write can tell an
      // explicit zero from an unset value.
      set
      {
        __isset.bacUnsigned = true;
        _bacUnsigned = value;
      }
    }

    public void Read(TProtocol iprot)
    {
      // The finally block lowers the depth again, so it stays balanced if reading throws.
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
              // A field 1 of another type is skipped, leaving the value and its flag as they were.
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                BacUnsigned = _v1;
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
        TStruct struc = new TStruct("BACnetPropertyStates");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.bacUnsigned)
        {
          field.Name = "bacUnsigned";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(BacUnsigned);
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
      StringBuilder __sb = new StringBuilder("BACnetPropertyStates(");
      bool __first = true;
      // With BacUnsigned set to 5, this builds BACnetPropertyStates(bacUnsigned: 5). With only one
      // field, the comma check never fires.
      if (__isset.bacUnsigned)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("bacUnsigned: ");
        __sb.Append(BacUnsigned);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
