/*
 * Carries five integer settings and serializes them to and from a Thrift protocol under field IDs
 * 1 to 5. Each property setter marks its flag in __isset. Write uses those flags so only assigned
 * fields go on the wire. Read matches incoming fields by ID and assigns through the setters, so a
 * field becomes set when it arrives as an I32. Unknown IDs and mismatched types are skipped, so
 * reading reaches the end of the struct. ToString builds its text from the same flags.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.H1CF
{
  [Serializable]
  internal sealed class ConfigureAppData : TBase
  {
    private int _contextHdl;
    private int _loadContextType;
    private int _timeout;
    private int _choiceDependency;
    private int _resetDefault;

    /// <summary>
    /// Presence, not value, decides what is written: a property assigned 0 is still sent, while one
    /// never assigned is left out.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool contextHdl;
      public bool loadContextType;
      public bool timeout;
      public bool choiceDependency;
      public bool resetDefault;
    }

    public ConfigureAppData()
    {
    }

    public int ContextHdl
    {
      get
      {
        return _contextHdl;
      }
      set
      {
        __isset.contextHdl = true;
        _contextHdl = value;
      }
    }

    public int LoadContextType
    {
      get
      {
        return _loadContextType;
      }
      set
      {
        __isset.loadContextType = true;
        _loadContextType = value;
      }
    }

    public int Timeout
    {
      get
      {
        return _timeout;
      }
      set
      {
        __isset.timeout = true;
        _timeout = value;
      }
    }

    public int ChoiceDependency
    {
      get
      {
        return _choiceDependency;
      }
      set
      {
        __isset.choiceDependency = true;
        _choiceDependency = value;
      }
    }

    public int ResetDefault
    {
      get
      {
        return _resetDefault;
      }
      set
      {
        __isset.resetDefault = true;
        _resetDefault = value;
      }
    }

    public void Read(TProtocol iprot)
    {
      // Depth is raised before reading and restored in finally, so a protocol error thrown
      // mid-struct does not leave the count raised.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          // Field headers are read until one with type Stop; each is matched by ID, so fields may
          // arrive in any order.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              // On a type mismatch the value is skipped, so ContextHdl stays unset and keeps
              // whatever it held before.
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                ContextHdl = _v1;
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
                LoadContextType = _v2;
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
                Timeout = _v3;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32)
              {
                int _v4;
                _v4 = iprot.ReadI32();
                ChoiceDependency = _v4;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.I32)
              {
                // Assigned straight through the property, which sets the resetDefault flag just as
                // the other cases do.
                ResetDefault = iprot.ReadI32();
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // An ID not listed here, such as 6, is skipped whole whatever its type, so the rest of
            // the struct still reads correctly.
            default:
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Called after both read and skipped fields, keeping the protocol aligned on field
          // boundaries.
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
        TStruct struc = new TStruct("ConfigureAppData");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every field; each block overwrites Name, Type and ID before
        // WriteFieldBegin, so no values carry over.
        TField field = new TField();
        // Fields go out in ID order, each only if flagged; for example, setting only Timeout = 30
        // emits field 3 with value 30, then the stop marker.
        if (__isset.contextHdl)
        {
          field.Name = "contextHdl";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ContextHdl);
          oprot.WriteFieldEnd();
        }
        if (__isset.loadContextType)
        {
          field.Name = "loadContextType";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(LoadContextType);
          oprot.WriteFieldEnd();
        }
        if (__isset.timeout)
        {
          field.Name = "timeout";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Timeout);
          oprot.WriteFieldEnd();
        }
        if (__isset.choiceDependency)
        {
          field.Name = "choiceDependency";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ChoiceDependency);
          oprot.WriteFieldEnd();
        }
        if (__isset.resetDefault)
        {
          field.Name = "resetDefault";
          field.Type = TType.I32;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ResetDefault);
          oprot.WriteFieldEnd();
        }
        // Ends the field list so a reader's loop sees Stop and finishes the struct.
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
      StringBuilder __sb = new StringBuilder("ConfigureAppData(");
      // __first keeps a comma off the first entry; with only timeout 30 and choiceDependency 2
      // set, the result is "ConfigureAppData(timeout: 30, choiceDependency: 2)".
      bool __first = true;
      if (__isset.contextHdl)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("contextHdl: ");
        __sb.Append(ContextHdl);
      }
      if (__isset.loadContextType)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("loadContextType: ");
        __sb.Append(LoadContextType);
      }
      if (__isset.timeout)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("timeout: ");
        __sb.Append(Timeout);
      }
      if (__isset.choiceDependency)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("choiceDependency: ");
        __sb.Append(ChoiceDependency);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
