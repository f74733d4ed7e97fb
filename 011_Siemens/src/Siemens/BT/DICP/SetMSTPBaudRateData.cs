/*
 * Carries a baud rate (I32, field 1) and an auto-baud switch (bool, field 2) as a Thrift struct.
 * Setters store a value and raise its presence flag. Read decodes fields into those setters until
 * the stop marker, and Write emits only the flagged fields, in ID order. Nothing clears a flag, so
 * reading into an instance that is already populated keeps earlier values for any fields the new
 * data lacks.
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
  internal sealed class SetMSTPBaudRateData : TBase
  {
    private int _baudRate;
    /// <summary>
    /// False by default, which looks the same as an explicit false, so __isset.autoBaud records
    /// whether it was ever set.
    /// </summary>
    private bool _autoBaud;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool baudRate;
      public bool autoBaud;
    }

    public SetMSTPBaudRateData()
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

    public bool GetAutoBaud()
    {
      return _autoBaud;
    }

    public void SetAutoBaud(bool value)
    {
      __isset.autoBaud = true;
      _autoBaud = value;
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
                SetBaudRate(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // Field 2 must arrive as Bool. Any other type is skipped, and the flag stays as it
              // was.
              if (field.Type == TType.Bool)
              {
                bool _v2;
                _v2 = iprot.ReadBool();
                SetAutoBaud(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped, so data carrying additional fields does not break this
            // reader.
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
        TStruct struc = new TStruct("SetMSTPBaudRateData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The baud rate is written only when flagged. No range is checked, so any int goes out as
        // given.
        if (__isset.baudRate)
        {
          field.Name = "baudRate";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetBaudRate());
          oprot.WriteFieldEnd();
        }
        // autoBaud is written independently of baudRate, so a struct may carry either, both or
        // neither. With neither set, only the stop marker is written between struct begin and end.
        if (__isset.autoBaud)
        {
          field.Name = "autoBaud";
          field.Type = TType.Bool;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetAutoBaud());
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
      // With only autoBaud set to true this yields "SetMSTPBaudRateData(autoBaud: True)", because
      // appending a bool writes its .NET text form.
      StringBuilder __sb = new StringBuilder("SetMSTPBaudRateData(");
      bool __first = true;
      if (__isset.baudRate)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("baudRate: ");
        __sb.Append(GetBaudRate());
      }
      if (__isset.autoBaud)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("autoBaud: ");
        __sb.Append(GetAutoBaud());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
