/*
 * Wraps an optional version string for Thrift transfer under field ID 1. Presence is tracked apart
 * from the value in __isset, and SetVersion sets it. Write and ToString include the field only
 * when the flag is set and the string is non-null. Read goes through SetVersion, so a decoded
 * value is marked present.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Messaging
{
  [Serializable]
  internal sealed class GetVersionResult : TBase
  {
    private string _version;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool version;
    }

    public GetVersionResult()
    {
    }

    public string GetVersion()
    {
      return _version;
    }

    /// <summary>
    /// Calling this with null still marks the field present, but Write and ToString then omit it
    /// because of their null check.
    /// </summary>
    public void SetVersion(string value)
    {
      __isset.version = true;
      _version = value;
    }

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
              // The type check handles a peer that sends field 1 with another type; such data is
              // skipped and the field stays unset.
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetVersion(_v1);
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
        TStruct struc = new TStruct("GetVersionResult");
        oprot.WriteStructBegin(struc);
        // The TField is filled in only when there is something to write; otherwise just the stop
        // field follows the struct header.
        TField field = new TField();
        if (GetVersion() != null && __isset.version)
        {
          field.Name = "version";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetVersion());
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
      StringBuilder __sb = new StringBuilder("GetVersionResult(");
      bool __first = true;
      if (GetVersion() != null && __isset.version)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("version: ");
        __sb.Append(GetVersion());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
