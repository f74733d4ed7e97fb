/*
 * Holds the reply to a file read as a Thrift struct with four fields: a result code, a byte count,
 * a data block and an end-of-file flag. It moves these fields to and from any Thrift protocol.
 * Each setter records in __isset that its field was given. Write and ToString emit only the fields
 * so marked, so a field left at its default is absent from the wire rather than sent as zero or
 * false. Read fills the fields through the same setters, so after a read the flags show which
 * fields the sender included.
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
  internal sealed class FReadResult : TBase
  {
    private int _resultCode;
    private int _count;
    private byte[] _data;
    private bool _eof;

    /// <summary>
    /// There is one flag per field, and all start false. Only the setters, or Read calling them,
    /// turn a flag on, and nothing in this class turns one back off.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool count;
      public bool data;
      public bool eof;
    }

    public FReadResult()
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

    public int GetCount()
    {
      return _count;
    }

    public void SetCount(int value)
    {
      __isset.count = true;
      _count = value;
    }

    public byte[] GetData()
    {
      return _data;
    }

    public void SetData(byte[] value)
    {
      __isset.data = true;
      _data = value;
    }

    public bool GetEof()
    {
      return _eof;
    }

    public void SetEof(bool value)
    {
      __isset.eof = true;
      _eof = value;
    }

    /// <summary>
    /// Reads fields in whatever order they arrive, until the Stop marker. A known ID with an
    /// unexpected wire type is skipped, and so is any unknown ID, so a sender with extra or retyped
    /// fields still parses. A skipped field keeps its flag false.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Paired with the decrement in finally, so the protocol's nesting count stays balanced even
      // when a read throws part way through.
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
              if (field.Type == TType.I32)
              {
                int _v2;
                _v2 = iprot.ReadI32();
                SetCount(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String)
              {
                byte[] _v3;
                // Field 3 travels with the String wire type but is read as raw bytes, so its
                // content is never decoded as text.
                _v3 = iprot.ReadBinary();
                SetData(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Bool)
              {
                bool _v4;
                _v4 = iprot.ReadBool();
                SetEof(_v4);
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
    /// Writes the fields in ID order from 1 to 4, each only when its flag is set, then ends with
    /// the Stop marker that Read's loop waits for.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("FReadResult");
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
        if (__isset.count)
        {
          field.Name = "count";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetCount());
          oprot.WriteFieldEnd();
        }
        // Data needs both a set flag and a non-null array. After SetData(null) the flag is true,
        // yet nothing is written, so the receiving side sees data as unset.
        if (GetData() != null && __isset.data)
        {
          field.Name = "data";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteBinary(GetData());
          oprot.WriteFieldEnd();
        }
        if (__isset.eof)
        {
          field.Name = "eof";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetEof());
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
    /// For example, with resultCode 0 and eof true set and the other two fields unset, the output
    /// is FReadResult(resultCode: 0, eof: True). __first keeps the separator off the first field
    /// that appears.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("FReadResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        __sb.Append(GetResultCode());
      }
      if (__isset.count)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("count: ");
        __sb.Append(GetCount());
      }
      if (GetData() != null && __isset.data)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("data: ");
        __sb.Append(GetData());
      }
      if (__isset.eof)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("eof: ");
        __sb.Append(GetEof());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
