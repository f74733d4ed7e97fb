/*
 * Carries a reply made of an integer result code (field 1) and five optional nested structs
 * (fields 2 to 6), and reads and writes them with Thrift. Each property setter raises its presence
 * flag. Read creates each nested struct with new, lets that struct's own Read consume its part of
 * the stream, then assigns it through the property. Write emits the code whenever it is flagged,
 * and each nested struct only when it is flagged and non-null, delegating to that struct's Write.
 * Fields 2 and 4 share the DevStatus type, and the three-letter methods return nested fields
 * directly.
 */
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
    private DevStatus _deviceStatus;
    private DevServices _deviceServices;
    /// <summary>
    /// Same type as _deviceStatus; on the wire only the ID, 4 instead of 2, tells them apart.
    /// </summary>
    private DevStatus _deviceInstance;
    private DevInfo _deviceInfo;
    /// <summary>
    /// Typed with its full namespace because it lives outside this one; it is handled like the
    /// other nested fields.
    /// </summary>
    private Siemens.BT.DICP.DevIdent _devIdent;

    /// <summary>
    /// Public flags, one per field; a property assigned null is flagged, but Write and ToString
    /// still skip it.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool deviceStatus;
      public bool deviceServices;
      public bool deviceInstance;
      public bool deviceInfo;
      public bool devIdent;
    }

    public GetDeviceInfoResult()
    {
    }

    /// <summary>
    /// Field 1; once set it is always written, so a code of 0 goes out as present rather than
    /// absent.
    /// </summary>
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

    /// <summary>
    /// Field 2; the setter stores the reference as given, so later changes to that DevStatus show
    /// up in the next Write.
    /// </summary>
    public DevStatus DeviceStatus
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

    public DevServices DeviceServices
    {
      get
      {
        return _deviceServices;
      }
      set
      {
        __isset.deviceServices = true;
        _deviceServices = value;
      }
    }

    public DevStatus DeviceInstance
    {
      get
      {
        return _deviceInstance;
      }
      set
      {
        __isset.deviceInstance = true;
        _deviceInstance = value;
      }
    }

    public DevInfo DeviceInfo
    {
      get
      {
        return _deviceInfo;
      }
      set
      {
        __isset.deviceInfo = true;
        _deviceInfo = value;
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

    /// <summary>
    /// Returns the same DevStatus reference as DeviceStatus, so changes made through it alter this
    /// result too.
    /// </summary>
    public DevStatus gsa()
    {
      return _deviceStatus;
    }

    /// <summary>
    /// Returns the stored DeviceServices value without checking its flag.
    /// </summary>
    public DevServices gsb()
    {
      return _deviceServices;
    }

    /// <summary>
    /// Returns field 4, the second DevStatus, not field 2.
    /// </summary>
    public DevStatus grz()
    {
      return _deviceInstance;
    }

    public DevInfo gry()
    {
      return _deviceInfo;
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
              // Nested fields must arrive as Struct; a mismatched type is skipped whole, so no
              // half-built object is assigned.
              if (field.Type == TType.Struct)
              {
                DevStatus _v2;
                // A fresh object is made for each occurrence, so a repeated ID 2 replaces the
                // earlier DevStatus instead of merging into it.
                _v2 = new DevStatus();
                // The nested Read consumes fields up to its own Stop, which leaves the outer loop
                // at the next field of this struct.
                _v2.Read(iprot);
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
                DevServices _v3;
                _v3 = new DevServices();
                _v3.Read(iprot);
                DeviceServices = _v3;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Struct)
              {
                DevStatus _v4;
                // Decoded by the same DevStatus reader as field 2 but stored in DeviceInstance.
                _v4 = new DevStatus();
                _v4.Read(iprot);
                DeviceInstance = _v4;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Struct)
              {
                DevInfo _v5;
                _v5 = new DevInfo();
                _v5.Read(iprot);
                DeviceInfo = _v5;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Struct)
              {
                Siemens.BT.DICP.DevIdent _v6;
                _v6 = new Siemens.BT.DICP.DevIdent();
                _v6.Read(iprot);
                DevIdent = _v6;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs such as 7 are skipped whole, nested contents included.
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
        // Example: with ResultCode = 0 and DeviceStatus holding only deviceInst 7, Write emits
        // field 1 with 0, then field 2 as a nested struct containing field 1 with 7 and its own
        // Stop, then the outer Stop.
        if (__isset.resultCode)
        {
          field.Name = "resultCode";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ResultCode);
          oprot.WriteFieldEnd();
        }
        // The null check keeps a flagged but null property from throwing NullReferenceException on
        // the Write call below; the nested Write sits between WriteFieldBegin and WriteFieldEnd.
        if (DeviceStatus != null && __isset.deviceStatus)
        {
          field.Name = "deviceStatus";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          DeviceStatus.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (DeviceServices != null && __isset.deviceServices)
        {
          field.Name = "deviceServices";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          DeviceServices.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (DeviceInstance != null && __isset.deviceInstance)
        {
          field.Name = "deviceInstance";
          field.Type = TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          DeviceInstance.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (DeviceInfo != null && __isset.deviceInfo)
        {
          field.Name = "deviceInfo";
          field.Type = TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          DeviceInfo.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (DevIdent != null && __isset.devIdent)
        {
          field.Name = "devIdent";
          field.Type = TType.Struct;
          field.ID = 6;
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
      // Nested values print through their ToString, for example GetDeviceInfoResult(resultCode: 0,
      // deviceStatus: DevStatus(deviceInst: 7)).
      if (__isset.resultCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        __sb.Append(ResultCode);
      }
      if (DeviceStatus != null && __isset.deviceStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceStatus: ");
        __sb.Append(DeviceStatus);
      }
      if (DeviceServices != null && __isset.deviceServices)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceServices: ");
        __sb.Append(DeviceServices);
      }
      if (DeviceInstance != null && __isset.deviceInstance)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInstance: ");
        __sb.Append(DeviceInstance);
      }
      if (DeviceInfo != null && __isset.deviceInfo)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInfo: ");
        __sb.Append(DeviceInfo);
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
