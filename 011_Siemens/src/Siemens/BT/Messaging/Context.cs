/*
 * Wraps one optional authentication token string for Thrift serialization. SetAuthToken, whether
 * called directly, by fromHeader or by Read, stores the value and marks it present, and
 * GetAuthToken returns it. Write and ToString include the token only when it is both flagged and
 * non-null.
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
  /// <summary>
  /// Request context sent with every InvokeRequest (field 4): the authentication token of the session.
  /// </summary>
  [Serializable]
  internal sealed class Context : TBase
  {
    private string _authToken;

    /// <summary>
    /// The flag alone is not enough for output: after SetAuthToken(null) it is true, yet Write
    /// omits field 1 because the value is null.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
    }

    public Context()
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

    /// <summary>
    /// Takes the session header the transport is notified with, which is the authentication token
    /// of the last login (empty after logout).
    /// </summary>
    public void fromHeader(string header)
    {
      // Forwards unchanged, so an empty string is stored and written as an empty field 1, while
      // null is flagged but not written.
      SetAuthToken(header);
    }

    /// <summary>
    /// Accepts field 1 only as wire type String. Other types and ids are skipped, so a token set
    /// earlier survives a read that lacks a valid field 1.
    /// </summary>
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
        TStruct struc = new TStruct("Context");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // If either check fails, the struct carries only the Stop marker.
        if (GetAuthToken() != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthToken());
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
      StringBuilder __sb = new StringBuilder("Context(");
      bool __first = true;
      if (GetAuthToken() != null && __isset.authToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(GetAuthToken());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
