/*
 * Carries three optional device values (a text pidref, a 32-bit deviceInst and a text deviceName)
 * and moves them through a Thrift protocol. Setters record the value and raise a per-field flag.
 * Read fills the object by calling those setters as fields arrive. Write and ToString report only
 * flagged fields, and text fields also need a non-null value. Field IDs 1 to 3 tie Write's output
 * to Read's switch, so the two have to change together.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  [Serializable]
  internal sealed class BaDev : TBase
  {
    private string _pidref;
    private int _deviceInst;
    private string _deviceName;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool pidref;
      public bool deviceInst;
      public bool deviceName;
    }

    public BaDev() {
    }

    public string GetPidRef()
    {
      return this._pidref;
    }

    public void SetPidRef(string pidref)
    {
      this.__isset.pidref = true;
      this._pidref = pidref;
    }

    public int GetDeviceInst()
    {
      return this._deviceInst;
    }

    public void SetDeviceInst(int deviceInst)
    {
      this.__isset.deviceInst = true;
      this._deviceInst = deviceInst;
    }

    public string GetDeviceName()
    {
      return this._deviceName;
    }

    public void SetDeviceName(string deviceName)
    {
      this.__isset.deviceName = true;
      this._deviceName = deviceName;
    }

    public void Read (TProtocol iprot)
    {
      // The try/finally keeps the depth counter balanced even when a read throws midway, so a
      // failed read does not leave the protocol one level deeper.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          // Fields may arrive in any order. A repeated ID simply overwrites the earlier value,
          // since each case only calls the setter.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                this.SetPidRef(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                this.SetDeviceInst(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                this.SetDeviceName(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are consumed and discarded, so input carrying extra fields still parses.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Runs after every field, including skipped ones, so each ReadFieldBegin is paired with
          // an end.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("BaDev");
        oprot.WriteStructBegin(struc);
        // One TField is reused. Each block overwrites Name, Type and ID before WriteFieldBegin, so
        // nothing carries over from the previous field.
        TField field = new TField();
        if (this.GetPidRef() != null && __isset.pidref) {
          field.Name = "pidref";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetPidRef());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceInst) {
          field.Name = "deviceInst";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDeviceInst());
          oprot.WriteFieldEnd();
        }
        if (this.GetDeviceName() != null && __isset.deviceName) {
          field.Name = "deviceName";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetDeviceName());
          oprot.WriteFieldEnd();
        }
        // The Stop marker is what ends Read's loop on the receiving side; without it the reader
        // would keep reading fields.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("BaDev(");
      bool __first = true;
      if (this.GetPidRef() != null && __isset.pidref) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("pidref: ");
        __sb.Append(this.GetPidRef());
      }
      if (__isset.deviceInst) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInst: ");
        __sb.Append(this.GetDeviceInst());
      }
      if (this.GetDeviceName() != null && __isset.deviceName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceName: ");
        __sb.Append(this.GetDeviceName());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
