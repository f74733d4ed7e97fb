/*
 * Carries the request for a file read as a Thrift struct: a file handle, a 64-bit position and a
 * count. It serializes this to and from a Thrift protocol. The setters mark each field in __isset.
 * Write and ToString skip unmarked fields, so an unset field is omitted rather than sent as zero.
 * Read parses through the same setters, so afterwards the flags tell which fields the peer sent.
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
  internal sealed class FReadeData : TBase
  {
    private int _fileHandle;
    /// <summary>
    /// This field is 64-bit, so a position past the 32-bit range fits. The count stays 32-bit.
    /// </summary>
    private long _position;
    private int _count;

    /// <summary>
    /// A flag is true once its setter has run. The flags start false and are never reset here.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool fileHandle;
      public bool position;
      public bool count;
    }

    public FReadeData()
    {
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

    public long GetPosition()
    {
      return _position;
    }

    public void SetPosition(long value)
    {
      __isset.position = true;
      _position = value;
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

    /// <summary>
    /// Consumes fields until Stop, accepting them in any order. An ID with the wrong wire type, or
    /// an unknown ID, is skipped and leaves its field and flag untouched.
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
                SetFileHandle(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // Position must arrive as I64. A sender that encodes it as I32 has the field
              // skipped, so the position stays 0 with its flag false.
              if (field.Type == TType.I64)
              {
                long _v2;
                _v2 = iprot.ReadI64();
                SetPosition(_v2);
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
                SetCount(_v3);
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
    /// Writes only the flagged fields, in ID order. An instance with no setter called serializes to
    /// an empty struct containing just the Stop marker.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("FReadeData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.fileHandle)
        {
          field.Name = "fileHandle";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetFileHandle());
          oprot.WriteFieldEnd();
        }
        if (__isset.position)
        {
          field.Name = "position";
          field.Type = TType.I64;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI64(GetPosition());
          oprot.WriteFieldEnd();
        }
        if (__isset.count)
        {
          field.Name = "count";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetCount());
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
    /// For example, fileHandle 7 and position 4096 set with count unset gives
    /// FReadeData(fileHandle: 7, position: 4096).
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("FReadeData(");
      bool __first = true;
      if (__isset.fileHandle)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("fileHandle: ");
        __sb.Append(GetFileHandle());
      }
      if (__isset.position)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("position: ");
        __sb.Append(GetPosition());
      }
      if (__isset.count)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("count: ");
        __sb.Append(GetCount());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
