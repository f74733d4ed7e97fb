/*
 * Carries the reply to a verify request as a Thrift struct made of a result code and a checksum
 * string. It serializes that struct to and from a Thrift protocol. Setters mark fields in __isset,
 * and Write and ToString emit only marked fields, with the checksum also required to be non-null.
 * Read goes through the setters, so the flags record which fields the sender supplied.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLFS
{
  [Serializable]
  internal sealed class FVerifyResult : TBase
  {
    private int _resultCode;
    /// <summary>
    /// Read as a Thrift string, so it is text decoded by the protocol, unlike a binary field.
    /// </summary>
    private string _checksum;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool checksum;
    }

    public FVerifyResult()
    {
    }

    public int GetResultCode()
    {
      return _resultCode;
    }

    public void SetResultCode(int value)
    {
      __isset.resultCode = true;
      _resultCode = value;
    }

    public string GetChecksum()
    {
      return _checksum;
    }

    public void SetChecksum(string value)
    {
      __isset.checksum = true;
      _checksum = value;
    }

    /// <summary>
    /// Reads until the Stop marker. A field with an unexpected type or an unknown ID is skipped,
    /// and its flag stays false.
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
                SetResultCode(_v1);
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
                SetChecksum(_v2);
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
        TStruct struc = new TStruct("FVerifyResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.resultCode)
        {
          field.Name = "resultCode";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetResultCode());
          oprot.WriteFieldEnd();
        }
        // SetChecksum(null) sets the flag but writes nothing, so the peer sees the checksum as
        // unset.
        if (GetChecksum() != null && __isset.checksum)
        {
          field.Name = "checksum";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetChecksum());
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
    /// For example, resultCode 2 and checksum "ab" give FVerifyResult(resultCode: 2, checksum: ab).
    /// A null checksum drops that part, leaving FVerifyResult(resultCode: 2).
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("FVerifyResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        __sb.Append(GetResultCode());
      }
      if (GetChecksum() != null && __isset.checksum)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("checksum: ");
        __sb.Append(GetChecksum());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
