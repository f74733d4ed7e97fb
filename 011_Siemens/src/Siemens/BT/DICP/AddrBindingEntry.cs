using System;

namespace Siemens.BT.DICP
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal sealed class AddrBindingEntry : Thrift.Protocol.TBase
  {

    public int GetDeviceInst()
    {
      return _deviceInst;
    }

    public void SetDeviceInst(int value)
    {
      __isset.deviceInst = true;
      this._deviceInst = value;
    }

    public int GetNwNb()
    {
      return _nwNb;
    }

    public void SetNwNb(int value)
    {
      __isset.nwNb = true;
      this._nwNb = value;
    }

    public string GetMacAddr()
    {
      return _macAddr;
    }

    public void SetMacAddr(string value)
    {
      __isset.macAddr = true;
      this._macAddr = value;
    }

    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetDeviceInst(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetNwNb(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetMacAddr(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("AddrBindingEntry");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.deviceInst) {
          field.Name = "deviceInst";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceInst());
          oprot.WriteFieldEnd();
        }
        if (__isset.nwNb) {
          field.Name = "nwNb";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetNwNb());
          oprot.WriteFieldEnd();
        }
        if (GetMacAddr() != null && __isset.macAddr) {
          field.Name = "macAddr";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetMacAddr());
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

    public override string ToString() {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("AddrBindingEntry(");
      bool __first = true;
      if (__isset.deviceInst) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("DeviceInst: ");
        sb.Append(GetDeviceInst());
      }
      if (__isset.nwNb) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("NwNb: ");
        sb.Append(GetNwNb());
      }
      if (GetMacAddr() != null && __isset.macAddr) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("MacAddr: ");
        sb.Append(GetMacAddr());
      }
      sb.Append(")");
      return sb.ToString();
    }

    #region Userdaten
    public Isset __isset;
    #if !SILVERLIGHT
    [Serializable]
    #endif
    public struct Isset {
      public bool deviceInst;
      public bool nwNb;
      public bool macAddr;
    }
    #endregion Userdaten

    private int _deviceInst;
    private int _nwNb;
    private string _macAddr;

  }

}
