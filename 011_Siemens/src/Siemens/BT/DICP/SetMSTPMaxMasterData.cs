/*
 * Wraps one integer max-master value as Thrift field 1. SetMaxMaster stores the value and marks it
 * present. Read calls it for a matching I32 field and skips everything else. Write puts the field
 * on the wire only when it is marked, so an unset instance serializes as an empty struct.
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
  internal sealed class SetMSTPMaxMasterData : TBase
  {
    /// <summary>
    /// Stays 0 until set, and only __isset.maxMaster distinguishes an unset value from an explicit
    /// 0.
    /// </summary>
    private int _maxMaster;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool maxMaster;
    }

    public SetMSTPMaxMasterData()
    {
    }

    public int GetMaxMaster()
    {
      return _maxMaster;
    }

    public void SetMaxMaster(int value)
    {
      __isset.maxMaster = true;
      _maxMaster = value;
    }

    public void Read(TProtocol iprot)
    {
      // The counter is raised before any reads and lowered in finally, so the depth stays balanced
      // even if decoding fails partway.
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
              // A field 1 of the wrong type is skipped rather than treated as an error, and the
              // value stays unset or unchanged.
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetMaxMaster(_v1);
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
        TStruct struc = new TStruct("SetMSTPMaxMasterData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // No range is checked here, so any int, including a negative one, is written as given.
        if (__isset.maxMaster)
        {
          field.Name = "maxMaster";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetMaxMaster());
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
      // When set to 31 this returns "SetMSTPMaxMasterData(maxMaster: 31)", and when unset it
      // returns "SetMSTPMaxMasterData()".
      StringBuilder __sb = new StringBuilder("SetMSTPMaxMasterData(");
      bool __first = true;
      if (__isset.maxMaster)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("maxMaster: ");
        __sb.Append(GetMaxMaster());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
