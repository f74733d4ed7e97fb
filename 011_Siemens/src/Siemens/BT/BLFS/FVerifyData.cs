/*
 * Carries a verify request as a Thrift struct made of a file handle and a VerifyType value. It
 * reads and writes that struct on a Thrift protocol. Setters flag each field in __isset, and Write
 * and ToString include only flagged fields. Read assigns through the setters, so the flags
 * afterwards reflect what arrived.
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
  internal sealed class FVerifyData : TBase
  {
    private int _fileHandle;
    /// <summary>
    /// Travels on the wire as a plain I32, converted by cast in both directions.
    /// </summary>
    private VerifyType _verifyType;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool fileHandle;
      public bool verifyType;
    }

    public FVerifyData()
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

    public VerifyType GetVerifyType()
    {
      return _verifyType;
    }

    public void SetVerifyType(VerifyType value)
    {
      __isset.verifyType = true;
      _verifyType = value;
    }

    /// <summary>
    /// Loops over incoming fields until Stop. Mismatched types and unknown IDs are skipped, so
    /// their fields stay unset.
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
              if (field.Type == TType.I32)
              {
                VerifyType _v2;
                // The cast accepts any 32-bit integer. A number with no named VerifyType member is
                // still stored, as an unnamed enum value.
                _v2 = (VerifyType)iprot.ReadI32();
                SetVerifyType(_v2);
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
        TStruct struc = new TStruct("FVerifyData");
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
        if (__isset.verifyType)
        {
          field.Name = "verifyType";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // The enum is written as its underlying integer, the same form Read casts back from.
          oprot.WriteI32((int)GetVerifyType());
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
      StringBuilder __sb = new StringBuilder("FVerifyData(");
      bool __first = true;
      if (__isset.fileHandle)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("fileHandle: ");
        __sb.Append(GetFileHandle());
      }
      if (__isset.verifyType)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("verifyType: ");
        // Appending an enum gives its member name, or the plain number when the value has no name.
        __sb.Append(GetVerifyType());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
