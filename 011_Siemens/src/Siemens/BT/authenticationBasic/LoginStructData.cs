/*
 * Carries a username and a password (nested as an AUTHBPwdVal) as the login request body,
 * converting them to and from a Thrift protocol stream as field IDs 1 and 2. Setters raise
 * matching __isset flags, and Write and ToString include a field only when its flag is set and its
 * value is non-null. Read fills fields through the same setters, so the flags reflect what
 * actually arrived.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.authenticationBasic
{
  [Serializable]
  internal sealed class LoginStructData : TBase
  {
    private string _username;
    private AUTHBPwdVal _password;

    /// <summary>
    /// Presence flags, false on a new instance; SetUsername(null) still raises its flag, which is
    /// why Write also checks for null.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool username;
      public bool password;
    }

    public LoginStructData()
    {
    }

    public string GetUsername()
    {
      return _username;
    }

    public void SetUsername(string value)
    {
      __isset.username = true;
      _username = value;
    }

    public AUTHBPwdVal GetPassword()
    {
      return _password;
    }

    public void SetPassword(AUTHBPwdVal value)
    {
      __isset.password = true;
      _password = value;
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
          // A field with an unknown ID, or with a wire type other than the expected one, is
          // skipped, not rejected, and leaves its flag false.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetUsername(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Struct)
              {
                AUTHBPwdVal _v2;
                _v2 = new AUTHBPwdVal();
                // The nested read shares this protocol and raises its recursion depth one more
                // level.
                _v2.Read(iprot);
                SetPassword(_v2);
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
        // Runs even when a read throws, restoring the depth counter for the caller.
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("LoginStructData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetUsername() != null && __isset.username)
        {
          field.Name = "username";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetUsername());
          oprot.WriteFieldEnd();
        }
        if (GetPassword() != null && __isset.password)
        {
          field.Name = "password";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // The nested struct writes its own begin, fields, Stop marker and end inside this field.
          GetPassword().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the field loop in Read on the receiving side.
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
      // Example: with only username "u" set, the result is "LoginStructData(u...)" shaped as
      // "LoginStructData(username: u)".
      StringBuilder __sb = new StringBuilder("LoginStructData(");
      bool __first = true;
      if (GetUsername() != null && __isset.username)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("username: ");
        __sb.Append(GetUsername());
      }
      if (GetPassword() != null && __isset.password)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("password: ");
        __sb.Append(GetPassword());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
