/*
 * Holds the five optional arguments of a device restart request (authToken, contextHdl, force,
 * createRestorePoint, enable) and moves them to and from a Thrift protocol. Every setter also
 * raises the matching flag in __isset. Write and ToString emit only flagged fields, so a field
 * left unset is absent on the wire rather than sent as its default. Read fills fields through the
 * same setters, so after a read __isset shows exactly which fields arrived. Field IDs 1 to 5 link
 * the Read cases to the Write blocks and must stay the same on both sides.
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
  internal sealed class RestartDeviceData : TBase
  {
    /// <summary>
    /// Backing fields keep the type defaults (null, 0, false) until set, so only __isset can tell a
    /// received false or 0 from an absent field.
    /// </summary>
    private string _authToken;
    private int _contextHdl;
    private bool _force;
    private bool _createRestorePoint;
    private bool _enable;

    /// <summary>
    /// Public and mutable: clearing a flag here drops that field from Write and ToString without
    /// touching the stored value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
      public bool contextHdl;
      public bool force;
      public bool createRestorePoint;
      public bool enable;
    }

    public RestartDeviceData()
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
        __isset.authToken = true;
        _authToken = value;
      }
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

    public bool Force
    {
      get
      {
        return _force;
      }
      set
      {
        __isset.force = true;
        _force = value;
      }
    }

    public bool CreateRestorePoint
    {
      get
      {
        return _createRestorePoint;
      }
      set
      {
        __isset.createRestorePoint = true;
        _createRestorePoint = value;
      }
    }

    public bool Enable
    {
      get
      {
        return _enable;
      }
      set
      {
        __isset.enable = true;
        _enable = value;
      }
    }

    /// <summary>
    /// Has the same effect as the Enable setter: it marks enable present and stores the value.
    /// </summary>
    public void setEnable(bool value)
    {
      __isset.enable = true;
      _enable = value;
    }

    /// <summary>
    /// Fields may arrive in any order, and a repeated ID overwrites the earlier value. An unknown
    /// ID, or a known ID with the wrong wire type, is skipped, so that field stays unset instead of
    /// failing the read.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Counts nesting depth on the protocol. The finally block undoes the count even when a read
      // throws, so a failed read does not leave the counter raised.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // The Stop marker is the loop's only normal exit; anything else ends it only by an
          // exception.
          if (field.Type == TType.Stop)
          {
            break;
          }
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
              if (field.Type == TType.I32)
              {
                int _v2;
                _v2 = iprot.ReadI32();
                ContextHdl = _v2;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Bool)
              {
                bool _v3;
                _v3 = iprot.ReadBool();
                Force = _v3;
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
                CreateRestorePoint = _v4;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Bool)
              {
                bool _v5;
                _v5 = iprot.ReadBool();
                Enable = _v5;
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
        TStruct struc = new TStruct("RestartDeviceData");
        oprot.WriteStructBegin(struc);
        // One TField instance is reused, so every block sets Name, Type and ID before its
        // WriteFieldBegin.
        TField field = new TField();
        // A null token is left out even when flagged; the value-type fields need only their flag.
        if (AuthToken != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(AuthToken);
          oprot.WriteFieldEnd();
        }
        if (__isset.contextHdl)
        {
          field.Name = "contextHdl";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ContextHdl);
          oprot.WriteFieldEnd();
        }
        if (__isset.force)
        {
          field.Name = "force";
          field.Type = TType.Bool;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(Force);
          oprot.WriteFieldEnd();
        }
        if (__isset.createRestorePoint)
        {
          field.Name = "createRestorePoint";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(CreateRestorePoint);
          oprot.WriteFieldEnd();
        }
        if (__isset.enable)
        {
          field.Name = "enable";
          field.Type = TType.Bool;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(Enable);
          oprot.WriteFieldEnd();
        }
        // This Stop marker is what ends the reader's loop in Read, so it must follow the last
        // field.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists only present fields, comma-separated in ID order. For example, with only contextHdl =
    /// 7 and force = true set, the result is RestartDeviceResult's sibling form
    /// RestartDeviceData(contextHdl: 7, force: True).
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("RestartDeviceData(");
      bool __first = true;
      if (AuthToken != null && __isset.authToken)
      {
        // __first suppresses the separator before whichever field is printed first, not just
        // before authToken.
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(AuthToken);
      }
      if (__isset.contextHdl)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("contextHdl: ");
        __sb.Append(ContextHdl);
      }
      if (__isset.force)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("force: ");
        __sb.Append(Force);
      }
      if (__isset.createRestorePoint)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("createRestorePoint: ");
        __sb.Append(CreateRestorePoint);
      }
      if (__isset.enable)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("enable: ");
        __sb.Append(Enable);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
