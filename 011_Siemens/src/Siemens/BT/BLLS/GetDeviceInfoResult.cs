using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLLS
{
  [Serializable]
  internal sealed class GetDeviceInfoResult : TBase
  {
    private int _resultCode;
    private int _deviceStatus;
    private Siemens.BT.DICP.DevIdent _devIdent;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool deviceStatus;
      public bool devIdent;
    }

    public GetDeviceInfoResult()
    {
    }

    public int ResultCode
    {
      get
      {
        return _resultCode;
      }
      set
      {
        __isset.resultCode = true;
        _resultCode = value;
      }
    }

    public int DeviceStatus
    {
      get
      {
        return _deviceStatus;
      }
      set
      {
        __isset.deviceStatus = true;
        _deviceStatus = value;
      }
    }

    public Siemens.BT.DICP.DevIdent DevIdent
    {
      get
      {
        return _devIdent;
      }
      set
      {
        __isset.devIdent = true;
        _devIdent = value;
      }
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
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                ResultCode = _v1;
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
                DeviceStatus = _v2;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct)
              {
                Siemens.BT.DICP.DevIdent _v3;
                _v3 = new Siemens.BT.DICP.DevIdent();
                _v3.Read(iprot);
                DevIdent = _v3;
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
        TStruct struc = new TStruct("GetDeviceInfoResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.resultCode)
        {
          field.Name = "resultCode";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ResultCode);
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceStatus)
        {
          field.Name = "deviceStatus";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(DeviceStatus);
          oprot.WriteFieldEnd();
        }
        if (DevIdent != null && __isset.devIdent)
        {
          field.Name = "devIdent";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          DevIdent.Write(oprot);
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
      StringBuilder __sb = new StringBuilder("GetDeviceInfoResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        __sb.Append(ResultCode);
      }
      if (__isset.deviceStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceStatus: ");
        __sb.Append(DeviceStatus);
      }
      if (DevIdent != null && __isset.devIdent)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("devIdent: ");
        __sb.Append(DevIdent);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
