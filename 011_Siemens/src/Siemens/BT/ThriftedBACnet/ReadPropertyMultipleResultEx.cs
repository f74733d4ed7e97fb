/*
 * Pairs an optional error with a raw byte value and carries both over a Thrift protocol. Error and
 * PropRawValue are overloaded get/set pairs whose setters raise __isset flags. Read fills the
 * fields through those setters, and Write emits only flagged, non-null fields. The bytes are not
 * interpreted here; they cross the wire as a Thrift binary field.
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
  internal sealed class ReadPropertyMultipleResultEx : TBase
  {
    private BaError _error;
    private byte[] _propRawValue;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool error;
      public bool propRawValue;
    }

    public ReadPropertyMultipleResultEx()
    {
    }

    public BaError Error()
    {
      return _error;
    }

    public void Error(BaError value)
    {
      __isset.error = true;
      _error = value;
    }

    public byte[] PropRawValue()
    {
      return _propRawValue;
    }

    public void PropRawValue(byte[] value)
    {
      __isset.propRawValue = true;
      _propRawValue = value;
    }

    /// <summary>
    /// Field 2 must arrive as TType.String, the wire type Thrift uses for binary; any other type
    /// for that ID is skipped, as are unknown IDs.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Paired with the decrement in finally so the depth count stays balanced when reading fails.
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
                BaError _v1;
                _v1 = new BaError();
                _v1.Read(iprot);
                Error(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String)
              {
                byte[] _v2;
                // The array from the protocol is stored as is; a zero-length value still raises
                // the flag.
                _v2 = iprot.ReadBinary();
                PropRawValue(_v2);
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
        TStruct struc = new TStruct("ReadPropertyMultipleResultEx");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (Error() != null && __isset.error)
        {
          field.Name = "error";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          Error().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // A zero-length array passes this check and is written as an empty binary field.
        if (PropRawValue() != null && __isset.propRawValue)
        {
          field.Name = "propRawValue";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBinary(PropRawValue());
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
    /// Lists error and propRawValue under the same conditions Write uses to emit them.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("ReadPropertyMultipleResultEx(");
      bool __first = true;
      if (Error() != null && __isset.error)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("error: ");
        __sb.Append(Error());
      }
      if (PropRawValue() != null && __isset.propRawValue)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propRawValue: ");
        __sb.Append(PropRawValue());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
