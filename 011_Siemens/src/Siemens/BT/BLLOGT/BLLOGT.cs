/*
 * Declares Thrift structs for a close exchange and a directory listing. CloseData and CloseResult
 * each carry a single I32, DirectoryInfo describes one resource by name, supported and active
 * mode, format, status, size and capture filter, and DirectoryResult pairs a result code with a
 * list of DirectoryInfo. All four share one pattern: setters raise presence flags, Write emits
 * flagged fields in ID order and then a Stop marker, and Read consumes fields until Stop, skipping
 * unknown IDs and unexpected wire types. Enum members travel as I32 and are cast in both
 * directions without range checks. DirectoryResult reads and writes its list by handing each
 * element to DirectoryInfo.
 */
using System;

namespace Siemens.BT.BLLOGT
{
  /// <summary>
  /// Generated Code
  /// </summary>
  [Serializable]
  internal sealed class CloseData : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Holds only the value; whether it counts as present is recorded in __isset.resHandle.
    /// </summary>
    private int _resHandle;

    public int ResHandle
    {
      get
      {
        return _resHandle;
      }
      set
      {
        // Every assignment, zero included, marks the handle as present so Write will emit it.
        __isset.resHandle = true;
        this._resHandle = value;
      }
    }

    /// <summary>
    /// Only field 1 as I32 is recognised; anything else is skipped, and no state is reset before
    /// reading.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      // The depth counter guards against deep nesting; finally restores it even if a read throws.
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
              // A field 1 with another wire type, e.g. String, is skipped, leaving ResHandle and
              // its flag unchanged.
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                ResHandle = iprot.ReadI32();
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
          // Closes every field opened by ReadFieldBegin, including skipped ones.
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
    /// If ResHandle was never assigned, the output is an empty struct made of just the begin, the
    /// Stop marker and the end.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CloseData");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.resHandle)
        {
          field.Name = "resHandle";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ResHandle);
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
    /// Produces "CloseData(ResHandle: 7)" for a set handle of 7, or "CloseData()" when unset.
    /// </summary>
    public override string ToString()
    {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("CloseData(");
      bool __first = true;
      if (__isset.resHandle)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ResHandle: ");
        __sb.Append(ResHandle);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resHandle;
    }
  }

  /// <summary>
  /// Reply to a close, holding one I32 result code as field 1 with the same read, write and flag
  /// handling as CloseData.
  /// </summary>
  [Serializable]
  internal sealed class CloseResult : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    private int _resultCode;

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

    /// <summary>
    /// Recognises only field 1 as I32; other fields are skipped and earlier values kept.
    /// </summary>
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

    /// <summary>
    /// Writes the result code only if its flag is raised, then always the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CloseResult");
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
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("CloseResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ResultCode: ");
        __sb.Append(ResultCode);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
    }
  }

  /// <summary>
  /// One directory entry with seven optional fields, IDs 1 to 7; fields 2 and 7 both use LogMode
  /// but keep independent flags.
  /// </summary>
  [Serializable]
  internal sealed class DirectoryInfo : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Reference fields can be null; the non-null check in Write and ToString adds to the presence
    /// flag for these two strings.
    /// </summary>
    private string _resName;
    private LogMode _modeSupp;
    private LogFormat _format;
    private LogStatus _status;
    private long _size;
    private string _captureFilter;
    private LogMode _modeActive;

    public string ResName
    {
      get
      {
        return _resName;
      }
      set
      {
        // Assigning null marks the name present, yet Write still omits it because it also requires
        // non-null.
        __isset.resName = true;
        this._resName = value;
      }
    }

    public LogMode ModeSupported
    {
      get
      {
        return _modeSupp;
      }
      set
      {
        __isset.modeSupp = true;
        this._modeSupp = value;
      }
    }

    public LogFormat Format
    {
      get
      {
        return _format;
      }
      set
      {
        __isset.format = true;
        this._format = value;
      }
    }

    public LogStatus Status
    {
      get
      {
        return _status;
      }
      set
      {
        __isset.status = true;
        this._status = value;
      }
    }

    public long Size
    {
      get
      {
        return _size;
      }
      set
      {
        __isset.size = true;
        this._size = value;
      }
    }

    public string CaptureFilter
    {
      get
      {
        return _captureFilter;
      }
      set
      {
        __isset.captureFilter = true;
        this._captureFilter = value;
      }
    }

    public LogMode ModeActive
    {
      get
      {
        return _modeActive;
      }
      set
      {
        __isset.modeActive = true;
        this._modeActive = value;
      }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      // Depth is restored in finally; when this struct is an element of DirectoryResult's list, it
      // counts one level below that parent.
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
              if (field.Type == Thrift.Protocol.TType.String)
              {
                // Thrift decodes String fields as UTF-8 text here, unlike the raw bytes of
                // ReadBinary.
                ResName = iprot.ReadString();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                // The raw int is cast to LogMode without validation, so a number outside the
                // declared members is kept as is and written back unchanged.
                ModeSupported = (LogMode)iprot.ReadI32();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                Format = (LogFormat)iprot.ReadI32();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                Status = (LogStatus)iprot.ReadI32();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.I64)
              {
                // Size is the only 64-bit field; an I32 arriving under ID 5 is skipped rather than
                // widened.
                Size = iprot.ReadI64();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.TType.String)
              {
                CaptureFilter = iprot.ReadString();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.TType.I32)
              {
                // Field 7 shares LogMode with field 2 but sets only its own flag, so either can be
                // present without the other.
                ModeActive = (LogMode)iprot.ReadI32();
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped, so a struct carrying more than seven fields still parses.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Every field, whether read or skipped, is closed before the next one is fetched.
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
    /// Emits the flagged fields in ID order 1 to 7; the two strings also need a non-null value.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DirectoryInfo");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // Both conditions are needed: a null name with a raised flag is omitted instead of being
        // written.
        if (ResName != null && __isset.resName)
        {
          field.Name = "resName";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ResName);
          oprot.WriteFieldEnd();
        }
        if (__isset.modeSupp)
        {
          field.Name = "modeSupp";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // Enums are written as their underlying int, matching the cast in Read.
          oprot.WriteI32((int)ModeSupported);
          oprot.WriteFieldEnd();
        }
        if (__isset.format)
        {
          field.Name = "format";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)Format);
          oprot.WriteFieldEnd();
        }
        if (__isset.status)
        {
          field.Name = "status";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)Status);
          oprot.WriteFieldEnd();
        }
        if (__isset.size)
        {
          field.Name = "size";
          field.Type = Thrift.Protocol.TType.I64;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI64(Size);
          oprot.WriteFieldEnd();
        }
        if (CaptureFilter != null && __isset.captureFilter)
        {
          field.Name = "captureFilter";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(CaptureFilter);
          oprot.WriteFieldEnd();
        }
        if (__isset.modeActive)
        {
          field.Name = "modeActive";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)ModeActive);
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
    /// Enum fields are printed by name through Append(object); a value with no declared member
    /// shows as its number.
    /// </summary>
    public override string ToString()
    {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DirectoryInfo(");
      bool __first = true;
      if (ResName != null && __isset.resName)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ResName: ");
        __sb.Append(ResName);
      }
      if (__isset.modeSupp)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ModeSupp: ");
        __sb.Append(ModeSupported);
      }
      if (__isset.format)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Format: ");
        __sb.Append(Format);
      }
      if (__isset.status)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Status: ");
        __sb.Append(Status);
      }
      if (__isset.size)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Size: ");
        __sb.Append(Size);
      }
      if (CaptureFilter != null && __isset.captureFilter)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CaptureFilter: ");
        __sb.Append(CaptureFilter);
      }
      if (__isset.modeActive)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ModeActive: ");
        __sb.Append(ModeActive);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    /// <summary>
    /// Public flags; clearing one hides the field from Write and ToString without touching the
    /// stored value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resName;
      public bool modeSupp;
      public bool format;
      public bool status;
      public bool size;
      public bool captureFilter;
      public bool modeActive;
    }
  }

  /// <summary>
  /// Reply to a directory request: I32 result code as field 1 and a list of DirectoryInfo structs
  /// as field 2.
  /// </summary>
  [Serializable]
  internal sealed class DirectoryResult : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    private int _resultCode;
    /// <summary>
    /// The list is stored by reference, so changes the caller makes to it after assignment show up
    /// in later Write calls.
    /// </summary>
    private System.Collections.Generic.List<DirectoryInfo> _dirInfoList;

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

    public System.Collections.Generic.List<DirectoryInfo> DirectoryInfoList
    {
      get
      {
        return _dirInfoList;
      }
      set
      {
        // Assigning null raises the flag, but Write and ToString skip a null list.
        __isset.dirInfoList = true;
        this._dirInfoList = value;
      }
    }

    /// <summary>
    /// Reads the result code and, if present, rebuilds the entry list; other fields are skipped.
    /// </summary>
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
            case 2:
              // The list is taken only when field 2 arrives as List; any other wire type skips it
              // and keeps the current list.
              if (field.Type == Thrift.Protocol.TType.List)
              {
                {
                  // A new list replaces the old one on each read of field 2, so entries from
                  // earlier reads are not kept.
                  DirectoryInfoList = new System.Collections.Generic.List<DirectoryInfo>();
                  // The header supplies the element count that bounds the loop; each element is
                  // parsed as a DirectoryInfo struct.
                  Thrift.Protocol.TList _list55 = iprot.ReadListBegin();
                  for( int _i56 = 0; _i56 < _list55.Count; ++_i56)
                  {
                    // Each entry is a fresh instance whose own Read adds a recursion level, so
                    // deep input is limited by the shared protocol counter.
                    DirectoryInfo _elem57 = new DirectoryInfo();
                    _elem57.Read(iprot);
                    DirectoryInfoList.Add(_elem57);
                  }
                  // Ends the list before ReadFieldEnd, matching the order used by ReadListBegin.
                  iprot.ReadListEnd();
                }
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

    /// <summary>
    /// Writes the result code, then the list as a header, its elements and an end marker, then
    /// Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DirectoryResult");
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
        // A null or unflagged list is omitted; an empty but flagged list is written with a count
        // of 0.
        if (DirectoryInfoList != null && __isset.dirInfoList)
        {
          field.Name = "dirInfoList";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          {
            // The count is taken once for the header; foreach throws if the list is modified while
            // it is being written.
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, DirectoryInfoList.Count));
            foreach (DirectoryInfo _iter58 in DirectoryInfoList)
            {
              // Each element writes only its own flagged fields, so entries in one list may carry
              // different subsets.
              _iter58.Write(oprot);
            }
            oprot.WriteListEnd();
          }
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
    /// Prints the result code and list when present; the list is appended as an object, not element
    /// by element.
    /// </summary>
    public override string ToString()
    {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DirectoryResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ResultCode: ");
        __sb.Append(ResultCode);
      }
      if (DirectoryInfoList != null && __isset.dirInfoList)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DirInfoList: ");
        __sb.Append(DirectoryInfoList);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool dirInfoList;
    }
  }
} // namespace Siemens.BT.BLLOGT
