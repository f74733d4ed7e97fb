/*
 * Carries one optional 32-bit integer, result, as Thrift field 1, with a flag in __isset telling
 * an assigned value from the default. Read accepts field 1 only when it arrives as I32 and skips
 * it otherwise. Write and ToString output the value only when the flag is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.authorization
{
  [Serializable]
  internal sealed class AuthorizationResult : TBase
  {
    /// <summary>
    /// Defaults to 0 when never set, so only __isset.result tells an unset result from a real 0.
    /// </summary>
    private int _result;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool result;
    }

    public AuthorizationResult()
    {
    }

    public int GetResult()
    {
      return _result;
    }

    public void SetResult(int value)
    {
      __isset.result = true;
      _result = value;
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
          // Fields are taken in whatever order they arrive, and a repeated field 1 overwrites the
          // earlier value.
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
                SetResult(_v1);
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
        TStruct struc = new TStruct("AuthorizationResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // An int cannot be null, so the flag alone decides. SetResult(0) writes field 1 with value
        // 0, while a fresh instance writes only the stop marker.
        if (__isset.result)
        {
          field.Name = "result";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetResult());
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
      StringBuilder __sb = new StringBuilder("AuthorizationResult(");
      bool __first = true;
      if (__isset.result)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("result: ");
        // For SetResult(7) the text is "AuthorizationResult(result: 7)".
        __sb.Append(GetResult());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
