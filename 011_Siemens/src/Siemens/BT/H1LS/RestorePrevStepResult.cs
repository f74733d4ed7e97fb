/*
 * Carries a single optional 32-bit result code and moves it to and from Thrift's wire format.
 * Setting ResultCode, directly or through Read, marks it present in __isset, and Write and
 * ToString include it only when that flag is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.H1LS
{
  [Serializable]
  internal sealed class RestorePrevStepResult : TBase
  {
    private int _resultCode;

    /// <summary>
    /// The flag stays false until ResultCode is assigned, so a default instance writes an empty
    /// struct even though ResultCode reads as 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
    }

    public RestorePrevStepResult()
    {
    }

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
    /// Loops until the Stop marker. Field 1 is taken only with wire type I32, and anything else is
    /// skipped, including a mistyped field 1, so the result code stays unset.
    /// </summary>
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
        // Runs in finally so the protocol's depth count drops even if a read fails.
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("RestorePrevStepResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.resultCode)
        {
          field.Name = "resultCode";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ResultCode);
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
    /// Yields "RestorePrevStepResult(resultCode: 3)" after ResultCode = 3, or
    /// "RestorePrevStepResult()" when unset.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("RestorePrevStepResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        __sb.Append(ResultCode);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
