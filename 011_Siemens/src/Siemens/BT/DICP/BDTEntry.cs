/*
 * Holds one entry of three optional values (a text ipAddr, a 32-bit udpPort and a text bdmask) and
 * converts it to and from a Thrift protocol stream. Each setter stores a value and raises the
 * matching flag in the public Isset struct. Write and ToString then emit only flagged fields, so
 * the flags, not the values, decide what leaves the object. Read calls the same setters as fields
 * arrive by ID, so Write's IDs and types must match Read's switch or the other side skips the
 * field.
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
  internal sealed class BDTEntry : TBase
  {
    private string _ipAddr;
    private int _udpPort;
    private string _bdmask;

    /// <summary>
    /// Public and mutable, so a caller can clear a flag directly to keep a stored value out of
    /// Write and ToString. Read never clears flags, so fields absent from the input keep their
    /// earlier value and flag.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool ipAddr;
      public bool udpPort;
      public bool bdmask;
    }

    public BDTEntry() {
    }

    public string GetIpAddress()
    {
      return this._ipAddr;
    }

    /// <summary>
    /// The flag is raised even for null, but Write and ToString also test for null, so
    /// SetIpAddress(null) still leaves field 1 out of the output.
    /// </summary>
    public void SetIpAddress(string ipAddr)
    {
      this.__isset.ipAddr = true;
      this._ipAddr = ipAddr;
    }

    public int GetUdpPort()
    {
      return this._udpPort;
    }

    /// <summary>
    /// An int has no null to test, so the flag alone marks presence: SetUdpPort(0) makes Write send
    /// a 0, while a fresh instance sends no port at all.
    /// </summary>
    public void SetUdpPort(int udpPort)
    {
      this.__isset.udpPort = true;
      this._udpPort = udpPort;
    }

    public string GetBroadcastMask()
    {
      return this._bdmask;
    }

    public void SetBroadcastMask(string bdmask)
    {
      this.__isset.bdmask = true;
      this._bdmask = bdmask;
    }

    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                this.SetIpAddress(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                this.SetUdpPort(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                this.SetBroadcastMask(iprot.ReadString());
              } else { 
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

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("BDTEntry");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (this.GetIpAddress() != null && __isset.ipAddr) {
          field.Name = "ipAddr";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetIpAddress());
          oprot.WriteFieldEnd();
        }
        if (__isset.udpPort) {
          field.Name = "udpPort";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetUdpPort());
          oprot.WriteFieldEnd();
        }
        if (this.GetBroadcastMask() != null && __isset.bdmask) {
          field.Name = "bdmask";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetBroadcastMask());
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
      StringBuilder __sb = new StringBuilder("BDTEntry(");
      bool __first = true;
      if (this.GetIpAddress() != null && __isset.ipAddr) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ipAddr: ");
        __sb.Append(this.GetIpAddress());
      }
      if (__isset.udpPort) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("udpPort: ");
        __sb.Append(this.GetUdpPort());
      }
      if (this.GetBroadcastMask() != null && __isset.bdmask) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("bdmask: ");
        __sb.Append(this.GetBroadcastMask());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
