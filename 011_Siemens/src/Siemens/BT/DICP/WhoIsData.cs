/*
 * Holds three optional 32-bit integers (deviceInstance, lowLimit, highLimit) and serializes them
 * as a Thrift struct with field IDs 1, 2 and 3. An int has no null, so presence is tracked only
 * through __isset. Each setter raises its flag, and Read sets flags through the setters for the
 * fields it finds. Write and ToString emit a field only when its flag is true. An unset getter
 * returns 0, the same as an explicitly set 0, so callers must check __isset to tell them apart.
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
  internal sealed class WhoIsData : TBase
  {
    private int _deviceInstance;
    private int _lowLimit;
    private int _highLimit;

    /// <summary>
    /// The only record of which values were given; the values alone cannot show it, because unset
    /// fields default to 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool deviceInstance;
      public bool lowLimit;
      public bool highLimit;
    }

    public WhoIsData()
    {
    }

    public int GetDeviceInstance()
    {
      return _deviceInstance;
    }

    public void SetDeviceInstance(int value)
    {
      __isset.deviceInstance = true;
      _deviceInstance = value;
    }

    public int GetLowLimit()
    {
      return _lowLimit;
    }

    public void SetLowLimit(int value)
    {
      __isset.lowLimit = true;
      _lowLimit = value;
    }

    public int GetHighLimit()
    {
      return _highLimit;
    }

    public void SetHighLimit(int value)
    {
      __isset.highLimit = true;
      _highLimit = value;
    }

    public void Read(TProtocol iprot)
    {
      // Incremented before any reads and undone in finally, so the protocol's depth counter is
      // restored even if decoding throws.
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
          // Each of the three cases accepts only I32. Any other type, or an unknown ID, is skipped
          // so the remaining fields still decode.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetDeviceInstance(_v1);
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
                SetLowLimit(_v2);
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
                SetHighLimit(_v3);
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
        TStruct struc = new TStruct("WhoIsData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // An explicit 0 is written: after SetDeviceInstance(0) the field goes out with value 0,
        // but without that call it is omitted.
        if (__isset.deviceInstance)
        {
          field.Name = "deviceInstance";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceInstance());
          oprot.WriteFieldEnd();
        }
        // Each limit is written independently, so a struct may carry lowLimit alone, highLimit
        // alone, both or neither.
        if (__isset.lowLimit)
        {
          field.Name = "lowLimit";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetLowLimit());
          oprot.WriteFieldEnd();
        }
        if (__isset.highLimit)
        {
          field.Name = "highLimit";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetHighLimit());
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
      StringBuilder __sb = new StringBuilder("WhoIsData(");
      bool __first = true;
      // For example, SetLowLimit(5) and SetHighLimit(10) with deviceInstance unset gives
      // WhoIsData(lowLimit: 5, highLimit: 10). The __first flag keeps the comma off the first
      // printed field.
      if (__isset.deviceInstance)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInstance: ");
        __sb.Append(GetDeviceInstance());
      }
      if (__isset.lowLimit)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("lowLimit: ");
        __sb.Append(GetLowLimit());
      }
      if (__isset.highLimit)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("highLimit: ");
        __sb.Append(GetHighLimit());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
