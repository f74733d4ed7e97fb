/*
 * Holds an unconfigure request of four values (auth token, origin, a nested DevIdent and an
 * unconfigure level) and moves them to and from a Thrift protocol stream. Each property setter
 * marks its field in __isset. Write and ToString check those flags, so only assigned fields reach
 * the wire or the text form. Read fills the object through the same setters, so a decoded instance
 * reports as set exactly the fields found in the stream. Read and Write must keep the same field
 * IDs, 1 to 4, for peers to agree.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  /// <summary>
  /// [Serializable] lets .NET serialization copy the private fields together with __isset, which is
  /// all the state the class holds.
  /// </summary>
  [Serializable]
  internal sealed class UnconfigureServiceData : TBase
  {
    private string _authToken;
    private string _origin;
    private DevIdent _devIdent;
    private string _unconfigureLevel;

    /// <summary>
    /// Per-field presence flags. A setter raises its flag even when the value is null. Nothing here
    /// lowers a flag again, except a caller writing to this public field directly.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
      public bool origin;
      public bool devIdent;
      public bool unconfigureLevel;
    }

    public UnconfigureServiceData()
    {
    }

    public string AuthToken
    {
      get
      {
        return _authToken;
      }
      set
      {
        // The flag is raised before the value is stored, so assigning null still counts as set.
        // Write still leaves the field out, because it also requires a non-null value.
        __isset.authToken = true;
        _authToken = value;
      }
    }

    public string Origin
    {
      get
      {
        return _origin;
      }
      set
      {
        __isset.origin = true;
        _origin = value;
      }
    }

    public DevIdent DevIdent
    {
      get
      {
        return _devIdent;
      }
      set
      {
        __isset.devIdent = true;
        _devIdent = value;
      }
    }

    public string UnconfigureLevel
    {
      get
      {
        return _unconfigureLevel;
      }
      set
      {
        __isset.unconfigureLevel = true;
        _unconfigureLevel = value;
      }
    }

    public void Read(TProtocol iprot)
    {
      // Paired with the decrement in finally, so the protocol's nesting count stays balanced even
      // when a read throws, including inside the nested DevIdent.Read.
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
          // Fields are matched by ID, not by order. A known ID with an unexpected wire type is
          // skipped rather than failing, and so is any unknown ID. A repeated ID overwrites the
          // earlier value. Flags are not cleared first, so reading into a reused instance keeps
          // old values for fields the stream lacks.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                AuthToken = _v1;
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
                Origin = _v2;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct)
              {
                DevIdent _v3;
                // The new DevIdent is read completely before it is assigned, so a failure in the
                // middle of the read leaves the previous DevIdent untouched.
                _v3 = new DevIdent();
                _v3.Read(iprot);
                DevIdent = _v3;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String)
              {
                string _v4;
                _v4 = iprot.ReadString();
                UnconfigureLevel = _v4;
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
        TStruct struc = new TStruct("UnconfigureServiceData");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every field; each block overwrites Name, Type and ID before
        // calling WriteFieldBegin.
        TField field = new TField();
        if (AuthToken != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(AuthToken);
          oprot.WriteFieldEnd();
        }
        if (Origin != null && __isset.origin)
        {
          field.Name = "origin";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Origin);
          oprot.WriteFieldEnd();
        }
        if (DevIdent != null && __isset.devIdent)
        {
          field.Name = "devIdent";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          DevIdent.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (UnconfigureLevel != null && __isset.unconfigureLevel)
        {
          field.Name = "unconfigureLevel";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(UnconfigureLevel);
          oprot.WriteFieldEnd();
        }
        // The stop marker is what ends the reader's field loop; without it, Read would keep
        // consuming the stream.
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
      // Set, non-null fields are joined with ", " using the __first flag. For example, setting
      // only Origin = "x" and UnconfigureLevel = "y" gives UnconfigureServiceData(origin: x,
      // unconfigureLevel: y). DevIdent contributes its own ToString.
      StringBuilder __sb = new StringBuilder("UnconfigureServiceData(");
      bool __first = true;
      if (AuthToken != null && __isset.authToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(AuthToken);
      }
      if (Origin != null && __isset.origin)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("origin: ");
        __sb.Append(Origin);
      }
      if (DevIdent != null && __isset.devIdent)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("devIdent: ");
        __sb.Append(DevIdent);
      }
      if (UnconfigureLevel != null && __isset.unconfigureLevel)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("unconfigureLevel: ");
        __sb.Append(UnconfigureLevel);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
