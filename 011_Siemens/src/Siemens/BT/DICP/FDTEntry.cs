/*
 * FDTEntry holds a string ipAddr and two 32-bit integers, udpPort and ttl, as Thrift fields 1, 2
 * and 3. Every setter raises the matching isset flag, and Read fills the fields through those
 * setters. Write and ToString emit only flagged fields, so a value left at its default 0 is
 * omitted while an explicitly set 0 is written. dzv, gxt and dzw read the same three fields as the
 * Get methods. SetPort and SetTimeToLive write udpPort and ttl exactly as SetUdpPort and SetTtl
 * do.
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
  internal sealed class FDTEntry : TBase
  {
    private string _ipAddr;
    private int _udpPort;
    private int _ttl;

    /// <summary>
    /// Separate flags are needed because int fields cannot be null, so a default 0 and an assigned
    /// 0 would otherwise look the same.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool ipAddr;
      public bool udpPort;
      public bool ttl;
    }

    public FDTEntry()
    {
    }

    public string GetIpAddr()
    {
      return _ipAddr;
    }

    public void SetIpAddr(string value)
    {
      __isset.ipAddr = true;
      _ipAddr = value;
    }

    public int GetUdpPort()
    {
      return _udpPort;
    }

    public void SetUdpPort(int value)
    {
      __isset.udpPort = true;
      _udpPort = value;
    }

    public int GetTtl()
    {
      return _ttl;
    }

    public void SetTtl(int value)
    {
      __isset.ttl = true;
      _ttl = value;
    }

    /// <summary>
    /// Returns the same field as GetIpAddr.
    /// </summary>
    public string dzv()
    {
      return _ipAddr;
    }

    public int gxt()
    {
      return _udpPort;
    }

    /// <summary>
    /// Same effect as SetUdpPort, including raising the udpPort flag.
    /// </summary>
    public void SetPort(int value)
    {
      __isset.udpPort = true;
      _udpPort = value;
    }

    public int dzw()
    {
      return _ttl;
    }

    /// <summary>
    /// Same effect as SetTtl, including raising the ttl flag.
    /// </summary>
    public void SetTimeToLive(int value)
    {
      __isset.ttl = true;
      _ttl = value;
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
              // If field 1 has a wire type other than String, it is skipped and ipAddr and its
              // flag are left untouched.
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetIpAddr(_v1);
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
                SetUdpPort(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32)
              {
                int _v3;
                _v3 = iprot.ReadI32();
                SetTtl(_v3);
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
        TStruct struc = new TStruct("FDTEntry");
        oprot.WriteStructBegin(struc);
        // One TField instance is reused; each block overwrites Name, Type and ID before calling
        // WriteFieldBegin.
        TField field = new TField();
        // SetIpAddr(null) raises the flag, but this null check still leaves the field out instead
        // of writing a null string.
        if (GetIpAddr() != null && __isset.ipAddr)
        {
          field.Name = "ipAddr";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetIpAddr());
          oprot.WriteFieldEnd();
        }
        if (__isset.udpPort)
        {
          field.Name = "udpPort";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetUdpPort());
          oprot.WriteFieldEnd();
        }
        if (__isset.ttl)
        {
          field.Name = "ttl";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetTtl());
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
      // Example: with ipAddr "h" and ttl 30 set and udpPort never set, the result is
      // FDTEntry(ipAddr: h, ttl: 30). The __first flag places ", " only between parts that are
      // emitted.
      StringBuilder __sb = new StringBuilder("FDTEntry(");
      bool __first = true;
      if (GetIpAddr() != null && __isset.ipAddr)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ipAddr: ");
        __sb.Append(GetIpAddr());
      }
      if (__isset.udpPort)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("udpPort: ");
        __sb.Append(GetUdpPort());
      }
      if (__isset.ttl)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ttl: ");
        __sb.Append(GetTtl());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
