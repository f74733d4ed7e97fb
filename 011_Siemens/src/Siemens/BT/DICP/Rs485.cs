/*
 * Carries an integer baud rate (field 1) and a device kind string (field 2) as a Thrift struct.
 * Each setter raises the matching flag in __isset, and Read feeds decoded values through those
 * setters. Write and ToString emit only fields whose flag is set, and the string must also be
 * non-null. A round trip therefore keeps track of which fields were present, not just their
 * values.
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
  internal sealed class Rs485 : TBase
  {
    /// <summary>
    /// Defaults to 0 when unset, and __isset.baudRate is the only way to tell an unset rate from a
    /// real 0.
    /// </summary>
    private int _baudRate;
    private string _deviceKind;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool baudRate;
      public bool deviceKind;
    }

    public Rs485()
    {
    }

    public int GetBaudRate()
    {
      return _baudRate;
    }

    public void SetBaudRate(int value)
    {
      __isset.baudRate = true;
      _baudRate = value;
    }

    public string GetDeviceKind()
    {
      return _deviceKind;
    }

    public void SetDeviceKind(string value)
    {
      __isset.deviceKind = true;
      _deviceKind = value;
    }

    /// <summary>
    /// Returns the same backing field as GetBaudRate and ignores the presence flag.
    /// </summary>
    public int gzy()
    {
      return _baudRate;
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
          // Field headers are read until the stop marker. A repeated field ID calls the setter
          // again, so the last value wins.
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
                SetBaudRate(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // A deviceKind that arrives with a non-string type is skipped, which leaves any
            // earlier value and its flag untouched.
            case 2:
              if (field.Type == TType.String)
              {
                string _v2;
                _v2 = iprot.ReadString();
                SetDeviceKind(_v2);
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
        TStruct struc = new TStruct("Rs485");
        oprot.WriteStructBegin(struc);
        // One TField instance is reused for every field header. Each block overwrites its name,
        // type and ID before writing.
        TField field = new TField();
        if (__isset.baudRate)
        {
          field.Name = "baudRate";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetBaudRate());
          oprot.WriteFieldEnd();
        }
        // SetDeviceKind(null) still raises the flag, but this null check keeps the field off the
        // wire, so a reader sees it as absent.
        if (GetDeviceKind() != null && __isset.deviceKind)
        {
          field.Name = "deviceKind";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetDeviceKind());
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
      // For baudRate 9600 and deviceKind "x" this gives "Rs485(baudRate: 9600, deviceKind: x)".
      // The __first flag places a comma only between fields that are actually printed.
      StringBuilder __sb = new StringBuilder("Rs485(");
      bool __first = true;
      if (__isset.baudRate)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("baudRate: ");
        __sb.Append(GetBaudRate());
      }
      if (GetDeviceKind() != null && __isset.deviceKind)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceKind: ");
        __sb.Append(GetDeviceKind());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
