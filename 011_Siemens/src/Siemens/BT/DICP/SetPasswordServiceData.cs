/*
 * Packs a password-change request into a Thrift struct with five fields: authToken, origin and
 * scopeFilter strings (IDs 1 to 3), an integer typeCode (ID 4) and a newPassword string (ID 5).
 * Every setter records presence in __isset, and Read decodes each field of the expected wire type
 * through its setter. Write and ToString handle fields in ID order. They skip any field whose flag
 * is false and, for the four strings, any that hold null. Flags are never cleared, so they reflect
 * every set since construction.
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
  internal sealed class SetPasswordServiceData : TBase
  {
    /// <summary>
    /// The string fields start as null. A null value is never serialized, even if its flag is
    /// raised.
    /// </summary>
    private string _authToken;
    private string _origin;
    private string _scopeFilter;
    /// <summary>
    /// Defaults to 0, so check __isset.typeCode to learn whether 0 was received or simply never
    /// set.
    /// </summary>
    private int _typeCode;
    private string _newPassword;

    /// <summary>
    /// Holds one flag per field, raised by the matching setter and read by Write and ToString.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
      public bool origin;
      public bool scopeFilter;
      public bool typeCode;
      public bool newPassword;
    }

    public SetPasswordServiceData()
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

    public int GetTypeCode()
    {
      return _typeCode;
    }

    public void SetTypeCode(int value)
    {
      __isset.typeCode = true;
      _typeCode = value;
    }

    public string GetNewPassword()
    {
      return _newPassword;
    }

    public void SetNewPassword(string value)
    {
      __isset.newPassword = true;
      _newPassword = value;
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
          // The loop ends only at a stop field. Dispatch is by ID, not by position, so fields may
          // arrive in any order.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            // Each string case checks the wire type first. On a mismatch the value is skipped, so
            // the stream stays aligned for the next header.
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
            // typeCode is the only integer field. It must arrive as I32, or it is skipped and
            // stays as it was.
            case 4:
              if (field.Type == TType.I32)
              {
                int _v4;
                _v4 = iprot.ReadI32();
                SetTypeCode(_v4);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // A repeated ID 5 calls SetNewPassword again, so the last value read replaces any
            // earlier one.
            case 5:
              if (field.Type == TType.String)
              {
                string _v5;
                _v5 = iprot.ReadString();
                SetNewPassword(_v5);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs outside 1 to 5 are consumed and dropped.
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
        TStruct struc = new TStruct("SetPasswordServiceData");
        oprot.WriteStructBegin(struc);
        // The same TField is filled in again for each field before WriteFieldBegin.
        TField field = new TField();
        // Requiring both a non-null value and the flag means SetAuthToken(null) produces no field
        // 1, which a reader then treats as never set.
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
        // The integer field needs only its flag, so an explicit 0 is still written.
        if (__isset.typeCode)
        {
          field.Name = "typeCode";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetTypeCode());
          oprot.WriteFieldEnd();
        }
        // The same null-and-flag rule as the other strings applies, so field 5 is written last,
        // only when it holds a value.
        if (GetNewPassword() != null && __isset.newPassword)
        {
          field.Name = "newPassword";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetNewPassword());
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
      // When only origin "a" and typeCode 2 are set this builds "SetPasswordServiceData(origin: a,
      // typeCode: 2)". The __first flag keeps the ", " separator off the first printed field.
      StringBuilder __sb = new StringBuilder("SetPasswordServiceData(");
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
      if (__isset.typeCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("typeCode: ");
        __sb.Append(GetTypeCode());
      }
      if (GetNewPassword() != null && __isset.newPassword)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("newPassword: ");
        __sb.Append(GetNewPassword());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
