/*
 * Carries an auth token together with the old and new password, each nested as an AUTHBPwdVal, and
 * converts them to and from a Thrift protocol stream as field IDs 1 to 3. Setters raise matching
 * __isset flags. Write and ToString emit a field only when its flag is set and its value is
 * non-null, so unset or null fields are absent from the output. Read fills fields through the same
 * setters and hands each nested password to AUTHBPwdVal.Read on the same protocol.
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
  internal sealed class ChangePasswordStructData : TBase
  {
    private string _authToken;
    private AUTHBPwdVal _oldPassword;
    private AUTHBPwdVal _newPassword;

    /// <summary>
    /// One flag per field, all false on a new instance; a setter raises its flag even when it is
    /// given null.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
      public bool oldPassword;
      public bool newPassword;
    }

    public ChangePasswordStructData()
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

    public AUTHBPwdVal GetOldPassword()
    {
      return _oldPassword;
    }

    public void SetOldPassword(AUTHBPwdVal value)
    {
      __isset.oldPassword = true;
      _oldPassword = value;
    }

    public AUTHBPwdVal GetNewPassword()
    {
      return _newPassword;
    }

    public void SetNewPassword(AUTHBPwdVal value)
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
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          // IDs 1 to 3 are accepted only with the expected wire type; any other ID or type is
          // skipped, so a mismatched field leaves its flag false rather than failing the read.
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
            case 2:
              if (field.Type == TType.Struct)
              {
                AUTHBPwdVal _v2;
                // A fresh instance is built per field, so the old and new passwords never share an
                // object.
                _v2 = new AUTHBPwdVal();
                _v2.Read(iprot);
                SetOldPassword(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct)
              {
                AUTHBPwdVal _v3;
                _v3 = new AUTHBPwdVal();
                // The nested Read raises the protocol's recursion depth again, so struct nesting
                // is counted against whatever limit the protocol enforces.
                _v3.Read(iprot);
                SetNewPassword(_v3);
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
        TStruct struc = new TStruct("ChangePasswordStructData");
        oprot.WriteStructBegin(struc);
        // One TField is reused, with name, type and ID overwritten before each WriteFieldBegin.
        TField field = new TField();
        if (GetAuthToken() != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthToken());
          oprot.WriteFieldEnd();
        }
        if (GetOldPassword() != null && __isset.oldPassword)
        {
          field.Name = "oldPassword";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // The nested struct writes its own begin, fields, Stop marker and end inside this
          // field's begin/end pair.
          GetOldPassword().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetNewPassword() != null && __isset.newPassword)
        {
          field.Name = "newPassword";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          GetNewPassword().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // The Stop marker is what ends the field loop in Read on the receiving side.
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
      // Nested passwords are appended through their own ToString. Example: with only authToken "t"
      // set, the result is "ChangePasswordStructData(authToken: t)".
      StringBuilder __sb = new StringBuilder("ChangePasswordStructData(");
      bool __first = true;
      if (GetAuthToken() != null && __isset.authToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(GetAuthToken());
      }
      if (GetOldPassword() != null && __isset.oldPassword)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("oldPassword: ");
        __sb.Append(GetOldPassword());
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
