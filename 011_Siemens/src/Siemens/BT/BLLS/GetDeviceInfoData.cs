/*
 * Wraps one optional auth-token string, field ID 1, for a Thrift request and reads or writes it.
 * The AuthToken setter raises the presence flag, Read assigns through that setter, and Write and
 * ToString include the field only when it is flagged and non-null.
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
  internal sealed class GetDeviceInfoData : TBase
  {
    private string _authToken;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
    }

    public GetDeviceInfoData()
    {
    }

    /// <summary>
    /// Assigning null still flags the field, yet Write then omits it, so a receiver sees no field 1
    /// and its own flag stays false.
    /// </summary>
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
          // An ID other than 1, or ID 1 with a non-String type, is skipped and leaves AuthToken
          // null and unflagged.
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
        TStruct struc = new TStruct("GetDeviceInfoData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Example: a fresh instance writes just the struct frame and Stop; after AuthToken = "t"
        // it writes field 1 holding "t" before the Stop.
        if (AuthToken != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(AuthToken);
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
      StringBuilder __sb = new StringBuilder("GetDeviceInfoData(");
      bool __first = true;
      // Prints GetDeviceInfoData(authToken: t) once the token is "t", and GetDeviceInfoData()
      // while it is unset or null.
      if (AuthToken != null && __isset.authToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(AuthToken);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
