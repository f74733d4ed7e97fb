/*
 * Holds one device's status record as four optional Thrift fields (IDs 1 to 4) and converts it to
 * and from a protocol stream. Every setter stores its value and raises the matching flag in
 * __isset. Write and ToString emit only flagged fields, and the two strings only when they are
 * also non-null. Read assigns decoded values through the same setters and properties, so a record
 * read from the wire carries flags for exactly the fields that arrived with the expected type. The
 * three-letter accessors return the same backing fields as the named getters and ignore the flags.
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
  internal sealed class DevStatus : TBase
  {
    /// <summary>
    /// Field ID 1, an I32 on the wire; it stays 0 until set, and an unset 0 is never written.
    /// </summary>
    private int _deviceInst;
    private string _deviceName;
    /// <summary>
    /// Field ID 3 behind StatusCode; a value of 0 is sent only once the setter has flagged it.
    /// </summary>
    private int _deviceStatus;
    private string _deviceStatusReason;

    /// <summary>
    /// Public and mutable presence flags; clearing one drops that field from the next Write and
    /// ToString, although its stored value stays in place.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool deviceInst;
      public bool deviceName;
      public bool deviceStatus;
      public bool deviceStatusReason;
    }

    public DevStatus()
    {
    }

    public int GetDeviceInst()
    {
      return _deviceInst;
    }

    public void SetDeviceInst(int value)
    {
      // The flag is raised before storing, so SetDeviceInst(0) still counts as present and Write
      // sends field 1 with 0.
      __isset.deviceInst = true;
      _deviceInst = value;
    }

    public string GetDeviceName()
    {
      return _deviceName;
    }

    public void SetDeviceName(string value)
    {
      // Null is flagged as well, but Write and ToString then skip the name because of their null
      // check.
      __isset.deviceName = true;
      _deviceName = value;
    }

    /// <summary>
    /// Wire field 3, named deviceStatus on the wire; assigning any value, 0 included, marks it
    /// present.
    /// </summary>
    public int StatusCode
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

    /// <summary>
    /// Wire field 4, named deviceStatusReason on the wire; assigning null marks it present but
    /// leaves it out of Write and ToString.
    /// </summary>
    public string StatusText
    {
      get
      {
        return _deviceStatusReason;
      }
      set
      {
        __isset.deviceStatusReason = true;
        _deviceStatusReason = value;
      }
    }

    /// <summary>
    /// Returns the same stored value as GetDeviceInst without looking at the flag, so an unset
    /// field reads as 0.
    /// </summary>
    public int dli()
    {
      return _deviceInst;
    }

    public string grt()
    {
      return _deviceName;
    }

    public int dln()
    {
      return _deviceStatus;
    }

    /// <summary>
    /// Returns the stored reason text directly, which is null while field 4 has never been set.
    /// </summary>
    public string gru()
    {
      return _deviceStatusReason;
    }

    public void Read(TProtocol iprot)
    {
      // Raises the protocol's nesting count for this struct; the library raises an error once the
      // count passes its limit, and the finally block lowers the count again even when reading
      // throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // The Stop marker ends the struct, so Read consumes fields only up to it and leaves
          // later data for the caller.
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field with the right ID but another wire type is skipped whole instead of being
              // misread, which leaves the value and its flag as they were.
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                // Going through the setter raises the flag, and a repeated ID 1 simply overwrites
                // the first value.
                SetDeviceInst(_v1);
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
                SetDeviceName(_v2);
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
                StatusCode = _v3;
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
                StatusText = _v4;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Any ID outside 1 to 4, say 9, is consumed and discarded, so the loop stays aligned
            // and the known fields still decode.
            default:
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Each field is closed here, skipped ones included, before the next ReadFieldBegin.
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
      // Uses the same depth count as Read, and the finally block restores it if any write throws.
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("DevStatus");
        oprot.WriteStructBegin(struc);
        // One TField is reused for all four fields; each block overwrites Name, Type and ID before
        // WriteFieldBegin.
        TField field = new TField();
        // Integers are written whenever flagged, with no value check, so a flagged 0 is still
        // sent.
        if (__isset.deviceInst)
        {
          field.Name = "deviceInst";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceInst());
          oprot.WriteFieldEnd();
        }
        // Strings need both tests: after SetDeviceName(null) the flag is raised, but the null
        // check keeps field 2 off the wire.
        if (GetDeviceName() != null && __isset.deviceName)
        {
          field.Name = "deviceName";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetDeviceName());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceStatus)
        {
          field.Name = "deviceStatus";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(StatusCode);
          oprot.WriteFieldEnd();
        }
        if (StatusText != null && __isset.deviceStatusReason)
        {
          field.Name = "deviceStatusReason";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(StatusText);
          oprot.WriteFieldEnd();
        }
        // The Stop marker tells a reader's loop that the struct is complete.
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
      // Example: after SetDeviceInst(5) and StatusCode = 0, with nothing else set, the result is
      // DevStatus(deviceInst: 5, deviceStatus: 0); a fresh instance gives DevStatus().
      StringBuilder __sb = new StringBuilder("DevStatus(");
      // Suppresses the separator before the first printed field; each later field is preceded by a
      // comma and a space.
      bool __first = true;
      if (__isset.deviceInst)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInst: ");
        __sb.Append(GetDeviceInst());
      }
      if (GetDeviceName() != null && __isset.deviceName)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceName: ");
        __sb.Append(GetDeviceName());
      }
      if (__isset.deviceStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceStatus: ");
        __sb.Append(StatusCode);
      }
      if (StatusText != null && __isset.deviceStatusReason)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceStatusReason: ");
        __sb.Append(StatusText);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
