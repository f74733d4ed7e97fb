/*
 * Holds one optional 32-bit device state value and moves it to and from a Thrift protocol as a
 * struct whose only field has ID 1. SetDeviceState marks the value as present in __isset. Write
 * sends the field only when that flag is set, and Read fills it through the same setter, so a
 * round trip keeps whether the value was present. ToString lists the field only when it is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.CSSM
{
  [Serializable]
  internal sealed class DeviceState : TBase
  {
    private int _deviceState;

    /// <summary>
    /// Presence flag for the field. It is false on a new object, so Write sends an empty struct
    /// until SetDeviceState runs, either directly or from Read.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool deviceState;
    }

    public DeviceState()
    {
    }

    public int GetDeviceState()
    {
      return _deviceState;
    }

    public void SetDeviceState(int value)
    {
      // Presence is tracked apart from the int itself, so a stored 0 is still written, while an
      // unset value is not.
      __isset.deviceState = true;
      _deviceState = value;
    }

    public void Read(TProtocol iprot)
    {
      // Paired with the decrement in finally, so the protocol's nesting count stays balanced even
      // when reading throws.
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
              // A field 1 with a type other than I32 is skipped instead of read, and the flag
              // stays unset.
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetDeviceState(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default:
              // Unknown field IDs are skipped, so a struct carrying extra fields still parses.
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
        TStruct struc = new TStruct("DeviceState");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.deviceState)
        {
          field.Name = "deviceState";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceState());
          oprot.WriteFieldEnd();
        }
        // The stop marker ends the field list, and Read's loop depends on it to break out.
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
      StringBuilder __sb = new StringBuilder("DeviceState(");
      bool __first = true;
      if (__isset.deviceState)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceState: ");
        __sb.Append(GetDeviceState());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
