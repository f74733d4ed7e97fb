/*
 * Packs a time-setting request into a Thrift struct, with authToken, origin and scopeFilter
 * strings as IDs 1 to 3 and a 64-bit utcTime as ID 4. Setters raise per-field flags in __isset,
 * and Read decodes matching fields through those setters until the stop marker. Write and ToString
 * emit fields in ID order, only when they are flagged and, for strings, non-null. The struct
 * applies no conversion, so utcTime travels as exactly the long the caller set.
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
  internal sealed class SetTimeServiceData : TBase
  {
    private string _authToken;
    private string _origin;
    private string _scopeFilter;
    /// <summary>
    /// Stored as a long and sent as I64. It is 0 until set, and __isset.utcTime tells an unset
    /// value from a real 0.
    /// </summary>
    private long _utcTime;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
      public bool origin;
      public bool scopeFilter;
      public bool utcTime;
    }

    public SetTimeServiceData()
    {
    }

    public string GetAuthToken()
    {
      return _authToken;
    }

    public void SetAuthToken(string value)
    {
      __isset.authToken = true;
      _authToken = value;
    }

    public string GetOrigin()
    {
      return _origin;
    }

    public void SetOrigin(string value)
    {
      __isset.origin = true;
      _origin = value;
    }

    public string GetScopeFilter()
    {
      return _scopeFilter;
    }

    public void SetScopeFilter(string value)
    {
      __isset.scopeFilter = true;
      _scopeFilter = value;
    }

    public long GetUtcTime()
    {
      return _utcTime;
    }

    public void SetUtcTime(long value)
    {
      __isset.utcTime = true;
      _utcTime = value;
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
            // String fields are accepted only with the String wire type. Any other type is skipped
            // and leaves the field as it was.
            case 1:
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetAuthToken(_v1);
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
                SetOrigin(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String)
              {
                string _v3;
                _v3 = iprot.ReadString();
                SetScopeFilter(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              // utcTime must arrive as I64. An I32 under this ID is skipped rather than widened,
              // so the field stays unset or unchanged.
              if (field.Type == TType.I64)
              {
                long _v4;
                _v4 = iprot.ReadI64();
                SetUtcTime(_v4);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unrecognized IDs are skipped, which lets the struct read data that carries extra
            // fields.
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
        // Decrementing in finally keeps the depth counter balanced when decoding throws partway
        // through.
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("SetTimeServiceData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A string set to null keeps its flag but is left off the wire, so it reads back as
        // absent.
        if (GetAuthToken() != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthToken());
          oprot.WriteFieldEnd();
        }
        if (GetOrigin() != null && __isset.origin)
        {
          field.Name = "origin";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetOrigin());
          oprot.WriteFieldEnd();
        }
        if (GetScopeFilter() != null && __isset.scopeFilter)
        {
          field.Name = "scopeFilter";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetScopeFilter());
          oprot.WriteFieldEnd();
        }
        // utcTime needs only its flag, so an explicit 0 is still written.
        if (__isset.utcTime)
        {
          field.Name = "utcTime";
          field.Type = TType.I64;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI64(GetUtcTime());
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
      // With authToken "t" and utcTime 100 set, this gives "SetTimeServiceData(authToken: t,
      // utcTime: 100)".
      StringBuilder __sb = new StringBuilder("SetTimeServiceData(");
      bool __first = true;
      if (GetAuthToken() != null && __isset.authToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(GetAuthToken());
      }
      if (GetOrigin() != null && __isset.origin)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("origin: ");
        __sb.Append(GetOrigin());
      }
      if (GetScopeFilter() != null && __isset.scopeFilter)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("scopeFilter: ");
        __sb.Append(GetScopeFilter());
      }
      // utcTime is appended as a plain number, with no date formatting applied.
      if (__isset.utcTime)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("utcTime: ");
        __sb.Append(GetUtcTime());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
