/*
 * Holds four descriptive strings about a device (description, location, equipment id, application
 * id) and serializes them with Thrift. Each setter marks a per-field bit in the public Isset
 * struct. Read decodes String fields 1 to 4 through those setters. Write and ToString output a
 * field only when its bit is set and its value is non-null. dzk to dzn return the same backing
 * strings as the four getters, without checking presence.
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
  internal sealed class DevInfo : TBase
  {
    private string _deviceDescr;
    private string _location;
    private string _equipmentId;
    private string _applicationId;

    /// <summary>
    /// Presence bits, one per string field. A bit can be set while its value is null, and such a
    /// field is still not written.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool deviceDescr;
      public bool location;
      public bool equipmentId;
      public bool applicationId;
    }

    /// <summary>
    /// All four strings start null with no bits set, so an untouched instance writes only the stop
    /// marker.
    /// </summary>
    public DevInfo()
    {
    }

    public string GetDeviceDescr()
    {
      return _deviceDescr;
    }

    /// <summary>
    /// Marks the field present even when value is null; Write's null check then keeps it out.
    /// </summary>
    public void SetDeviceDescr(string value)
    {
      __isset.deviceDescr = true;
      _deviceDescr = value;
    }

    public string GetLocation()
    {
      return _location;
    }

    public void SetLocation(string value)
    {
      __isset.location = true;
      _location = value;
    }

    public string GetEquipmentId()
    {
      return _equipmentId;
    }

    public void SetEquipmentId(string value)
    {
      __isset.equipmentId = true;
      _equipmentId = value;
    }

    public string GetApplicationId()
    {
      return _applicationId;
    }

    public void SetApplicationId(string value)
    {
      __isset.applicationId = true;
      _applicationId = value;
    }

    /// <summary>
    /// Reads _deviceDescr directly, just as GetDeviceDescr does.
    /// </summary>
    public string dzk()
    {
      return _deviceDescr;
    }

    public string dzl()
    {
      return _location;
    }

    public string dzm()
    {
      return _equipmentId;
    }

    public string dzn()
    {
      return _applicationId;
    }

    /// <summary>
    /// Reads fields until the Stop marker, assigning each through its setter so the matching Isset
    /// bit is raised. A repeated ID overwrites the earlier value. Fields missing from the input
    /// leave the instance's prior value and bit unchanged.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Depth is counted on the protocol for the duration of the read, and the finally block
      // restores it on every exit path.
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
          // Every known ID expects TType.String; any other wire type for that ID is skipped rather
          // than rejected.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetDeviceDescr(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String)
              {
                string _v2;
                _v2 = iprot.ReadString();
                SetLocation(_v2);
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
                SetEquipmentId(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String)
              {
                string _v4;
                _v4 = iprot.ReadString();
                SetApplicationId(_v4);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs outside 1 to 4 are skipped whole, so input with additional fields still decodes.
            default:
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Called for every non-stop field, handled or skipped, to close its framing.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Emits fields in ID order 1 to 4 as String fields, then the stop marker. Example: after
    /// SetLocation("Hall") and SetApplicationId(null), only ID 2 is written, because the
    /// application id is null despite its bit being set.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("DevInfo");
        oprot.WriteStructBegin(struc);
        // A single TField is reused, and every property is reassigned before each WriteFieldBegin.
        TField field = new TField();
        if (GetDeviceDescr() != null && __isset.deviceDescr)
        {
          field.Name = "deviceDescr";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetDeviceDescr());
          oprot.WriteFieldEnd();
        }
        if (GetLocation() != null && __isset.location)
        {
          field.Name = "location";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetLocation());
          oprot.WriteFieldEnd();
        }
        if (GetEquipmentId() != null && __isset.equipmentId)
        {
          field.Name = "equipmentId";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetEquipmentId());
          oprot.WriteFieldEnd();
        }
        if (GetApplicationId() != null && __isset.applicationId)
        {
          field.Name = "applicationId";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetApplicationId());
          oprot.WriteFieldEnd();
        }
        // Without the stop marker the reader's loop would not end at this struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Follows Write's inclusion rules, comma-separating entries via __first. Example: only
    /// location "Hall" set gives DevInfo(location: Hall); nothing set gives DevInfo().
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("DevInfo(");
      bool __first = true;
      if (GetDeviceDescr() != null && __isset.deviceDescr)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceDescr: ");
        __sb.Append(GetDeviceDescr());
      }
      if (GetLocation() != null && __isset.location)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("location: ");
        __sb.Append(GetLocation());
      }
      if (GetEquipmentId() != null && __isset.equipmentId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("equipmentId: ");
        __sb.Append(GetEquipmentId());
      }
      if (GetApplicationId() != null && __isset.applicationId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("applicationId: ");
        __sb.Append(GetApplicationId());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
