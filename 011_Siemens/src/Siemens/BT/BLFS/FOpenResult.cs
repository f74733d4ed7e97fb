/*
 * Carries the answer to an open request: an integer result code, an integer file handle and a
 * 64-bit size. These are exchanged over a Thrift protocol as fields 1, 2 and 3. Setters mark
 * per-field flags in __isset, and Write and ToString handle only the flagged fields, in ID order.
 * Read accepts fields in any order, fills them through the setters, and skips unknown IDs or
 * mismatched types. A response that carries only a result code therefore leaves fileHandle and
 * size unset.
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
  internal sealed class FOpenResult : TBase
  {
    private int _resultCode;
    private int _fileHandle;
    /// <summary>
    /// This field is 64-bit, so sizes beyond int range fit. On the wire it must arrive typed as
    /// I64.
    /// </summary>
    private long _size;

    /// <summary>
    /// Each flag turns true only through its setter or a direct write to this public struct. Read
    /// never resets a flag to false.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool fileHandle;
      public bool size;
    }

    public FOpenResult()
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

    public int GetFileHandle()
    {
      return _fileHandle;
    }

    public void SetFileHandle(int value)
    {
      __isset.fileHandle = true;
      _fileHandle = value;
    }

    public long GetSize()
    {
      return _size;
    }

    public void SetSize(long value)
    {
      __isset.size = true;
      _size = value;
    }

    public void Read(TProtocol iprot)
    {
      // The matching decrement in finally keeps the depth counter balanced when reading fails.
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
          // For example, field 3 sent as I32 fails the I64 test and is skipped, so size stays
          // unset at 0.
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
                SetFileHandle(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I64)
              {
                long _v3;
                _v3 = iprot.ReadI64();
                SetSize(_v3);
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
          // This call follows every field, whether consumed or skipped, so the next header is read
          // from the right place.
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
        TStruct struc = new TStruct("FOpenResult");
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
        if (__isset.fileHandle)
        {
          field.Name = "fileHandle";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetFileHandle());
          oprot.WriteFieldEnd();
        }
        // The field is written with WriteI64 to match the I64 type in its header. A reader like
        // Read above skips the field when the two do not agree.
        if (__isset.size)
        {
          field.Name = "size";
          field.Type = TType.I64;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI64(GetSize());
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
      StringBuilder __sb = new StringBuilder("FOpenResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        __sb.Append(GetResultCode());
      }
      if (__isset.fileHandle)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("fileHandle: ");
        __sb.Append(GetFileHandle());
      }
      // For example, with resultCode 0 and size 1024 set and fileHandle unset, the output is
      // "FOpenResult(resultCode: 0, size: 1024)".
      if (__isset.size)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("size: ");
        __sb.Append(GetSize());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
