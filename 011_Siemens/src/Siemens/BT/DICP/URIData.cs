/*
 * Carries two string parts, uriBase (field 1) and uriPath (field 2), as a Thrift struct. The
 * setters store a part and mark it present. Read fills the parts from type-matched String fields
 * until the stop marker. Write and ToString emit a part only when it is both marked and non-null.
 * The class stores and transports the two strings without joining or checking them.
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
  [Serializable]
  internal sealed class URIData : TBase
  {
    /// <summary>
    /// Both parts start as null and stay null until they are set or read.
    /// </summary>
    private string _uriBase;
    private string _uriPath;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool uriBase;
      public bool uriPath;
    }

    public URIData()
    {
    }

    public string GetUriBase()
    {
      return _uriBase;
    }

    public void SetUriBase(string value)
    {
      __isset.uriBase = true;
      _uriBase = value;
    }

    public string GetUriPath()
    {
      return _uriPath;
    }

    public void SetUriPath(string value)
    {
      __isset.uriPath = true;
      _uriPath = value;
    }

    /// <summary>
    /// Returns the same field as GetUriBase and ignores the presence flag.
    /// </summary>
    public string ecm()
    {
      return _uriBase;
    }

    /// <summary>
    /// Returns the same field as GetUriPath and ignores the presence flag.
    /// </summary>
    public string ecn()
    {
      return _uriPath;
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
          // Dispatch is by field ID, so the two parts may arrive in either order, and a repeated
          // ID overwrites the earlier value.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetUriBase(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // A uriPath sent with a non-string type is skipped and leaves the field as it was.
            case 2:
              if (field.Type == TType.String)
              {
                string _v2;
                _v2 = iprot.ReadString();
                SetUriPath(_v2);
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
        TStruct struc = new TStruct("URIData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Raising the flag with a null value still omits the field, so the reader sees it as
        // absent.
        if (GetUriBase() != null && __isset.uriBase)
        {
          field.Name = "uriBase";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetUriBase());
          oprot.WriteFieldEnd();
        }
        // uriPath is handled independently of uriBase, so either part can be sent alone.
        if (GetUriPath() != null && __isset.uriPath)
        {
          field.Name = "uriPath";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetUriPath());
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
      // For uriBase "a" and uriPath "b" this gives "URIData(uriBase: a, uriPath: b)". The __first
      // flag keeps the comma off the first part shown.
      StringBuilder __sb = new StringBuilder("URIData(");
      bool __first = true;
      if (GetUriBase() != null && __isset.uriBase)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("uriBase: ");
        __sb.Append(GetUriBase());
      }
      if (GetUriPath() != null && __isset.uriPath)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("uriPath: ");
        __sb.Append(GetUriPath());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
