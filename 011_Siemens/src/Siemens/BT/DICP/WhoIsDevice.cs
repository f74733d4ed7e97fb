/*
 * Holds a device record of one string and three 32-bit integers (name, networkNumber, macAddress,
 * vendorId) and maps it to and from a Thrift struct with field IDs 1 to 4. Setters flag presence
 * in __isset. Read calls the setter for each field whose ID and wire type match, and skips the
 * rest. Write and ToString show name only when it is set and non-null, and each integer only when
 * its flag is set, so an unset integer is absent rather than printed as 0. WhoIsResult nests this
 * object as its device field.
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
  internal sealed class WhoIsDevice : TBase
  {
    private string _name;
    private int _networkNumber;
    /// <summary>
    /// Stored as a 32-bit signed int exactly as read; no conversion or masking happens in this
    /// class.
    /// </summary>
    private int _macAddress;
    private int _vendorId;

    /// <summary>
    /// Flags for all four fields; the three integer flags are the only way to know whether those
    /// values were supplied.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool name;
      public bool networkNumber;
      public bool macAddress;
      public bool vendorId;
    }

    public WhoIsDevice()
    {
    }

    public string GetName()
    {
      return _name;
    }

    public void SetName(string value)
    {
      // SetName(null) still flags the field, but the null check in Write and ToString keeps it out
      // of the output.
      __isset.name = true;
      _name = value;
    }

    public int GetNetworkNumber()
    {
      return _networkNumber;
    }

    public void SetNetworkNumber(int value)
    {
      __isset.networkNumber = true;
      _networkNumber = value;
    }

    public int GetMacAddress()
    {
      return _macAddress;
    }

    public void SetMacAddress(int value)
    {
      __isset.macAddress = true;
      _macAddress = value;
    }

    public int GetVendorId()
    {
      return _vendorId;
    }

    public void SetVendorId(int value)
    {
      __isset.vendorId = true;
      _vendorId = value;
    }

    public void Read(TProtocol iprot)
    {
      // The depth counter covers this struct even though it has no nested structs, so the count
      // stays correct when it is read nested under WhoIsResult.Read.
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
          // A known ID with the wrong wire type is skipped just like an unknown ID. For example, a
          // string arriving as field 2 leaves networkNumber unset.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetName(_v1);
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
                SetNetworkNumber(_v2);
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
                SetMacAddress(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32)
              {
                int _v4;
                _v4 = iprot.ReadI32();
                SetVendorId(_v4);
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
          // Closes each field, including skipped ones, so the protocol's state matches what
          // ReadFieldBegin opened.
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
        TStruct struc = new TStruct("WhoIsDevice");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Fields are written in ID order, 1 to 4. The reader does not depend on that order, since
        // it switches on ID.
        if (GetName() != null && __isset.name)
        {
          field.Name = "name";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetName());
          oprot.WriteFieldEnd();
        }
        if (__isset.networkNumber)
        {
          field.Name = "networkNumber";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetNetworkNumber());
          oprot.WriteFieldEnd();
        }
        if (__isset.macAddress)
        {
          field.Name = "macAddress";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetMacAddress());
          oprot.WriteFieldEnd();
        }
        if (__isset.vendorId)
        {
          field.Name = "vendorId";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetVendorId());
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
      // A device with only name "A" and vendorId 7 set prints as WhoIsDevice(name: A, vendorId:
      // 7).
      StringBuilder __sb = new StringBuilder("WhoIsDevice(");
      bool __first = true;
      if (GetName() != null && __isset.name)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("name: ");
        __sb.Append(GetName());
      }
      if (__isset.networkNumber)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("networkNumber: ");
        __sb.Append(GetNetworkNumber());
      }
      if (__isset.macAddress)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("macAddress: ");
        __sb.Append(GetMacAddress());
      }
      if (__isset.vendorId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("vendorId: ");
        __sb.Append(GetVendorId());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
