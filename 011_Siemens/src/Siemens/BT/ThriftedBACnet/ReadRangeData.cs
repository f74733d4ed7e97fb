/*
 * Holds a device instance, an object id and a property id as integers and serializes them through
 * a Thrift protocol, using field IDs 1 to 3 as ReadPropertyData does. Each name is overloaded: the
 * form without an argument returns the field, and the one-argument form stores it and raises its
 * __isset flag. Read routes decoded I32 fields through the setters, and Write and ToString emit
 * only the flagged fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class ReadRangeData : TBase
  {
    private int _deviceInstance;
    private int _objectId;
    private int _propertyId;

    /// <summary>
    /// Presence flags, false on construction and set only by the one-argument overloads or Read.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool deviceInstance;
      public bool objectId;
      public bool propertyId;
    }

    public ReadRangeData()
    {
    }

    public int DeviceInstance()
    {
      return _deviceInstance;
    }

    /// <summary>
    /// Any int is accepted unchanged, including negatives; no range check is made here.
    /// </summary>
    public void DeviceInstance(int value)
    {
      __isset.deviceInstance = true;
      _deviceInstance = value;
    }

    public int ObjectId()
    {
      return _objectId;
    }

    public void ObjectId(int value)
    {
      __isset.objectId = true;
      _objectId = value;
    }

    public int PropertyId()
    {
      return _propertyId;
    }

    public void PropertyId(int value)
    {
      __isset.propertyId = true;
      _propertyId = value;
    }

    /// <summary>
    /// Reads until Stop. A field with an unknown ID or a non-I32 type is skipped, and fields that
    /// never arrive keep their earlier values.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Keeps the protocol's nesting count balanced through the finally block, even if a read
      // throws.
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
                DeviceInstance(_v1);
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
                ObjectId(_v2);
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
                PropertyId(_v3);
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

    /// <summary>
    /// Checks only the flags, since all three fields are ints: DeviceInstance(0) writes 0, while a
    /// field never set is left out. The Stop marker always ends the struct.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ReadRangeData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.deviceInstance)
        {
          field.Name = "deviceInstance";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(DeviceInstance());
          oprot.WriteFieldEnd();
        }
        if (__isset.objectId)
        {
          field.Name = "objectId";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ObjectId());
          oprot.WriteFieldEnd();
        }
        if (__isset.propertyId)
        {
          field.Name = "propertyId";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(PropertyId());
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

    /// <summary>
    /// With objectId 3 and propertyId 85 set, this yields "ReadRangeData(objectId: 3, propertyId:
    /// 85)".
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("ReadRangeData(");
      bool __first = true;
      if (__isset.deviceInstance)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInstance: ");
        __sb.Append(DeviceInstance());
      }
      if (__isset.objectId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("objectId: ");
        __sb.Append(ObjectId());
      }
      if (__isset.propertyId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propertyId: ");
        __sb.Append(PropertyId());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
