/*
 * GetBaudRateErrorsResult carries a single 32-bit returnStatus as Thrift field 1. Read accepts it
 * only when the wire type is I32 and stores it through SetReturnStatus, which raises the isset
 * flag. Write and ToString include the value only when that flag is set. An instance read from a
 * stream without field 1 therefore reports 0 from GetReturnStatus with the flag false, and writes
 * back as an empty struct.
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
  internal sealed class GetBaudRateErrorsResult : TBase
  {
    private int _returnStatus;

    /// <summary>
    /// Check __isset.returnStatus to tell a received 0 from an absent status, since GetReturnStatus
    /// returns 0 in both cases.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool returnStatus;
    }

    public GetBaudRateErrorsResult()
    {
    }

    public int GetReturnStatus()
    {
      return _returnStatus;
    }

    public void SetReturnStatus(int value)
    {
      __isset.returnStatus = true;
      _returnStatus = value;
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
              // If field 1 has another wire type, it is skipped rather than converted, so the flag
              // stays as it was.
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetReturnStatus(_v1);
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
        TStruct struc = new TStruct("GetBaudRateErrorsResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.returnStatus)
        {
          field.Name = "returnStatus";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetReturnStatus());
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
      StringBuilder __sb = new StringBuilder("GetBaudRateErrorsResult(");
      bool __first = true;
      if (__isset.returnStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("returnStatus: ");
        // Example: after SetReturnStatus(-1) the text is GetBaudRateErrorsResult(returnStatus:
        // -1).
        __sb.Append(GetReturnStatus());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
