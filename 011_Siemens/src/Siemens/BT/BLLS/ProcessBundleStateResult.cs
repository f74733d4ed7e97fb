/*
 * Holds a three-field Thrift result (a result code, a bundle status enum and a load status
 * integer) and moves it to and from a Thrift protocol stream. Each property setter records in the
 * Isset struct that its field has a value. Write and ToString emit only the fields marked this
 * way. Read assigns values through those same setters, so a decoded object marks exactly the
 * fields that arrived on the wire. Fields with unknown IDs or unexpected wire types are skipped
 * rather than rejected.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLLS
{
  [Serializable]
  internal sealed class ProcessBundleStateResult : TBase
  {
    private int _resultCode;
    private ProcessBundle_Status _processBundleStatus;
    private int _processLoadBundleStatus;

    /// <summary>
    /// Tracks which fields were assigned. A field never set stays at its default of 0 and is
    /// omitted from Write and ToString, while a field explicitly set to 0 is still written.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool processBundleStatus;
      public bool processLoadBundleStatus;
    }

    public ProcessBundleStateResult()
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

    public ProcessBundle_Status ProcessBundleStatus
    {
      get
      {
        return _processBundleStatus;
      }
      set
      {
        __isset.processBundleStatus = true;
        _processBundleStatus = value;
      }
    }

    public int ProcessLoadBundleStatus
    {
      get
      {
        return _processLoadBundleStatus;
      }
      set
      {
        __isset.processLoadBundleStatus = true;
        _processLoadBundleStatus = value;
      }
    }

    public void Read(TProtocol iprot)
    {
      // Depth is raised before reading and lowered in the finally block, so an exception partway
      // through a read still restores the protocol's depth count.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // A Stop field ends the struct. Fields may arrive in any order, and any field that is
          // absent keeps its default with its isset flag false.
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
            case 2:
              if (field.Type == TType.I32)
              {
                ProcessBundle_Status _v2;
                // The raw integer is cast without a range check, so a value outside the enum's
                // named members is kept as it is.
                _v2 = (ProcessBundle_Status)iprot.ReadI32();
                ProcessBundleStatus = _v2;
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
                ProcessLoadBundleStatus = _v3;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default:
              // Skipping unknown IDs lets data carrying extra fields still decode; the known
              // fields are read normally.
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
        TStruct struc = new TStruct("ProcessBundleStateResult");
        oprot.WriteStructBegin(struc);
        // One TField instance is reused for every field, and its name, type and ID are overwritten
        // before each WriteFieldBegin.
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
        if (__isset.processBundleStatus)
        {
          field.Name = "processBundleStatus";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // The enum goes out as its underlying integer, matching the I32 read and cast for field
          // 2 in Read.
          oprot.WriteI32((int)ProcessBundleStatus);
          oprot.WriteFieldEnd();
        }
        if (__isset.processLoadBundleStatus)
        {
          field.Name = "processLoadBundleStatus";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ProcessLoadBundleStatus);
          oprot.WriteFieldEnd();
        }
        // The stop marker is what ends the reader's field loop, so it must follow the last field
        // even when no fields are set.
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
      StringBuilder __sb = new StringBuilder("ProcessBundleStateResult(");
      bool __first = true;
      // __first suppresses the separator before the first printed field. For example, with
      // resultCode set to 0 and processLoadBundleStatus set to 5, the output is
      // ProcessBundleStateResult(resultCode: 0, processLoadBundleStatus: 5).
      if (__isset.resultCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        __sb.Append(ResultCode);
      }
      if (__isset.processBundleStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("processBundleStatus: ");
        __sb.Append(ProcessBundleStatus);
      }
      if (__isset.processLoadBundleStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("processLoadBundleStatus: ");
        __sb.Append(ProcessLoadBundleStatus);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
