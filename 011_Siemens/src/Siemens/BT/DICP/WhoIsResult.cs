/*
 * Holds a result made of two integer codes (returnStatus and status), an optional resultInfo
 * string and an optional nested WhoIsDevice, and moves them through a Thrift protocol with field
 * IDs 1 to 4. Each setter flags its field in __isset. Read fills fields through those setters and
 * hands field 4 to WhoIsDevice.Read, so the device is decoded inside this struct's depth window.
 * Write and ToString include the integers when flagged, and the string and device when flagged and
 * non-null.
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
  internal sealed class WhoIsResult : TBase
  {
    private int _returnStatus;
    private int _status;
    private string _resultInfo;
    private WhoIsDevice _device;

    /// <summary>
    /// returnStatus and status both default to 0, so only these flags distinguish a received 0 from
    /// a missing field.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool returnStatus;
      public bool status;
      public bool resultInfo;
      public bool device;
    }

    public WhoIsResult()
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

    public int GetStatus()
    {
      return _status;
    }

    public void SetStatus(int value)
    {
      __isset.status = true;
      _status = value;
    }

    public string GetResultInfo()
    {
      return _resultInfo;
    }

    public void SetResultInfo(string value)
    {
      __isset.resultInfo = true;
      _resultInfo = value;
    }

    public WhoIsDevice GetDevice()
    {
      return _device;
    }

    public void SetDevice(WhoIsDevice value)
    {
      __isset.device = true;
      _device = value;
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
          // The loop ends only at a Stop field. Any exception from the protocol still passes
          // through finally, which restores the depth counter.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          // Fields 1 and 2 are both I32, so only the IDs tell the two codes apart, and they must
          // match the writer's.
          switch (field.ID)
          {
            case 1:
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
            case 2:
              if (field.Type == TType.I32)
              {
                int _v2;
                _v2 = iprot.ReadI32();
                SetStatus(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String)
              {
                string _v3;
                _v3 = iprot.ReadString();
                SetResultInfo(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Struct)
              {
                WhoIsDevice _v4;
                // The new WhoIsDevice is filled before SetDevice runs, so a read that throws
                // leaves any previous device assigned.
                _v4 = new WhoIsDevice();
                _v4.Read(iprot);
                SetDevice(_v4);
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
        // Reached only after the Stop field; it closes the struct opened by ReadStructBegin.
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
        TStruct struc = new TStruct("WhoIsResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The two status codes are written whenever flagged, including 0; resultInfo and device
        // also need a non-null value.
        if (__isset.returnStatus)
        {
          field.Name = "returnStatus";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetReturnStatus());
          oprot.WriteFieldEnd();
        }
        if (__isset.status)
        {
          field.Name = "status";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetStatus());
          oprot.WriteFieldEnd();
        }
        if (GetResultInfo() != null && __isset.resultInfo)
        {
          field.Name = "resultInfo";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetResultInfo());
          oprot.WriteFieldEnd();
        }
        if (GetDevice() != null && __isset.device)
        {
          field.Name = "device";
          field.Type = TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          // The device writes its own begin, fields, stop marker and end inside this field,
          // nesting one struct in the other.
          GetDevice().Write(oprot);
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
      // For example, returnStatus 0 and a device named "A" print as WhoIsResult(returnStatus: 0,
      // device: WhoIsDevice(name: A)).
      StringBuilder __sb = new StringBuilder("WhoIsResult(");
      bool __first = true;
      if (__isset.returnStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("returnStatus: ");
        __sb.Append(GetReturnStatus());
      }
      if (__isset.status)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("status: ");
        __sb.Append(GetStatus());
      }
      if (GetResultInfo() != null && __isset.resultInfo)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultInfo: ");
        __sb.Append(GetResultInfo());
      }
      if (GetDevice() != null && __isset.device)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("device: ");
        __sb.Append(GetDevice());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
