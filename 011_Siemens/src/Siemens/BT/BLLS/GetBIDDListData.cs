/*
 * Carries a request of two optional strings, an auth token as field 1 and a device unique id as
 * field 2, and reads and writes them with Thrift. The overloaded AuthToken methods and the
 * DevUniqueId property raise a presence flag whenever they assign. Write and ToString emit a field
 * only when it is flagged and non-null. Read fills fields through the same setters, so after Read
 * the flags show which fields arrived as strings.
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
  internal sealed class GetBIDDListData : TBase
  {
    private string _authToken;
    private string _devUniqueId;

    /// <summary>
    /// Presence flags for fields 1 and 2; both start false on a new instance.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
      public bool devUniqueId;
    }

    public GetBIDDListData()
    {
    }

    /// <summary>
    /// The parameterless overload reads the token; the overload below with a string argument sets
    /// it.
    /// </summary>
    public string AuthToken()
    {
      return _authToken;
    }

    public void AuthToken(string value)
    {
      // Null is flagged too, but Write then leaves field 1 out because of its null check.
      __isset.authToken = true;
      _authToken = value;
    }

    /// <summary>
    /// Field 2; the setter marks it present even for null.
    /// </summary>
    public string DevUniqueId
    {
      get
      {
        return _devUniqueId;
      }
      set
      {
        __isset.devUniqueId = true;
        _devUniqueId = value;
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
          switch (field.ID)
          {
            case 1:
              // Only a String-typed field 1 is taken; any other type is skipped, leaving the token
              // null and unflagged.
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                AuthToken(_v1);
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
                // Assigning through the property raises the flag, and a repeated ID 2 overwrites
                // the earlier value.
                DevUniqueId = _v2;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs other than 1 and 2 are consumed and dropped, so the rest of the struct still
            // reads.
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
        TStruct struc = new TStruct("GetBIDDListData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Example: after AuthToken("a") alone, the output is field 1 holding "a" followed by Stop;
        // field 2 stays out because its flag is false.
        if (AuthToken() != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(AuthToken());
          oprot.WriteFieldEnd();
        }
        if (DevUniqueId != null && __isset.devUniqueId)
        {
          field.Name = "devUniqueId";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(DevUniqueId);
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
      StringBuilder __sb = new StringBuilder("GetBIDDListData(");
      bool __first = true;
      // Example: with only DevUniqueId = "d1" set, the text is GetBIDDListData(devUniqueId: d1).
      if (AuthToken() != null && __isset.authToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(AuthToken());
      }
      if (DevUniqueId != null && __isset.devUniqueId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("devUniqueId: ");
        __sb.Append(DevUniqueId);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
