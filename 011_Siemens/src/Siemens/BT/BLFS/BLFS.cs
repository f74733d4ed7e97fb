/*
 * Defines two Thrift structs for a write exchange: FWriteData carries a file handle, a 64-bit
 * position, a count and a byte payload, and FWriteResult carries a result code and a count. Each
 * property setter records that its field is present in the nested Isset flags. Those flags alone
 * decide which fields Write emits and ToString prints. Read walks the incoming fields by numeric
 * ID until a Stop marker and skips any field whose ID or wire type it does not expect, so the
 * affected member keeps its previous value and flag.
 */
using System;

namespace Siemens.BT.BLFS
{

  /// <summary>
  /// Generated Code
  /// </summary>
  [Serializable]
  internal sealed class FWriteData : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Backing fields hold values only; presence is tracked separately in __isset, so a zero here
    /// can mean either "sent as zero" or "never set".
    /// </summary>
    private int _fileHdl;
    private long _pos;
    private int _count;
    private byte[] _data;

    public int FileHandle
    {
      get
      {
        return _fileHdl;
      }
      set
      {
        // The flag is raised on every assignment, including zero, so an explicit 0 is still
        // serialized while a handle that was never assigned is left out.
        __isset.fileHdl = true;
        this._fileHdl = value;
      }
    }

    public long Position
    {
      get
      {
        return _pos;
      }
      set
      {
        __isset.pos = true;
        this._pos = value;
      }
    }

    public int Count
    {
      get
      {
        return _count;
      }
      set
      {
        __isset.count = true;
        this._count = value;
      }
    }

    public byte[] Data
    {
      get
      {
        return _data;
      }
      set
      {
        // Assigning null still raises the flag, but Write and ToString also require a non-null
        // array, so a null payload is omitted from both.
        __isset.data = true;
        this._data = value;
      }
    }

    /// <summary>
    /// Fills this instance field by field from the protocol; nothing is reset first, so fields
    /// absent from the input keep whatever value and flag the instance already had.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      // Counts this struct against the protocol's recursion limit; the finally block lowers the
      // depth again even when reading throws, so a shared protocol is not left one level deeper.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          // The sender ends the struct with a Stop field, which is the only exit from this loop.
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop)
          { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // Both ID and wire type must match: for example, ID 1 arriving as I64 is skipped,
              // leaving FileHandle and __isset.fileHdl as they were.
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                FileHandle = iprot.ReadI32();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I64)
              {
                Position = iprot.ReadI64();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                Count = iprot.ReadI32();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.String)
              {
                // Thrift uses the String wire type for binary too; ReadBinary returns the raw
                // bytes without text decoding.
                Data = iprot.ReadBinary();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped whole, including any nested containers, so input carrying
            // extra fields still parses.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Each ReadFieldBegin is paired with ReadFieldEnd, including for skipped fields.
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
    /// Emits only flagged fields, in ascending ID order, and closes with the Stop marker that Read
    /// waits for.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("FWriteData");
        oprot.WriteStructBegin(struc);
        // One descriptor is reused; name, type and ID are all reassigned before each
        // WriteFieldBegin.
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.fileHdl)
        {
          field.Name = "fileHdl";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(FileHandle);
          oprot.WriteFieldEnd();
        }
        if (__isset.pos)
        {
          field.Name = "pos";
          field.Type = Thrift.Protocol.TType.I64;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI64(Position);
          oprot.WriteFieldEnd();
        }
        if (__isset.count)
        {
          field.Name = "count";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Count);
          oprot.WriteFieldEnd();
        }
        if (Data != null && __isset.data)
        {
          field.Name = "data";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBinary(Data);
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
    /// Lists flagged fields in ID order with comma separators, e.g. only FileHandle=5 and Count=3
    /// set gives "FWriteData(FileHdl: 5, Count: 3)"; with nothing set it gives "FWriteData()".
    /// </summary>
    public override string ToString()
    {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("FWriteData(");
      bool __first = true;
      if (__isset.fileHdl)
      {
        // __first suppresses the separator before the first field actually printed, whichever one
        // that is.
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FileHdl: ");
        __sb.Append(FileHandle);
      }
      if (__isset.pos)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Pos: ");
        __sb.Append(Position);
      }
      if (__isset.count)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Count: ");
        __sb.Append(Count);
      }
      if (Data != null && __isset.data)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Data: ");
        __sb.Append(Data);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    /// <summary>
    /// Public and mutable: clearing a flag directly hides that field from Write and ToString
    /// without changing the stored value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool fileHdl;
      public bool pos;
      public bool count;
      public bool data;
    }
  }

  /// <summary>
  /// Reply struct with result code as field 1 and count as field 2, both I32, following the same
  /// presence-flag scheme as FWriteData.
  /// </summary>
  [Serializable]
  internal sealed class FWriteResult : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    private int _resultCode;
    private int _count;

    public int ResultCode
    {
      get
      {
        return _resultCode;
      }
      set
      {
        __isset.resultCode = true;
        this._resultCode = value;
      }
    }

    public int Count
    {
      get
      {
        return _count;
      }
      set
      {
        __isset.count = true;
        this._count = value;
      }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop)
          { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                ResultCode = iprot.ReadI32();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Field IDs are per struct: count is ID 2 here but ID 3 in FWriteData.
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                Count = iprot.ReadI32();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("FWriteResult");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.resultCode)
        {
          field.Name = "resultCode";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ResultCode);
          oprot.WriteFieldEnd();
        }
        if (__isset.count)
        {
          field.Name = "count";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Count);
          oprot.WriteFieldEnd();
        }
        // The Stop marker is written even when no field is flagged, giving a valid empty struct.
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
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("FWriteResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ResultCode: ");
        __sb.Append(ResultCode);
      }
      if (__isset.count)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Count: ");
        __sb.Append(Count);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool count;
    }
  }
} // namespace Siemens.BT.BLFS
