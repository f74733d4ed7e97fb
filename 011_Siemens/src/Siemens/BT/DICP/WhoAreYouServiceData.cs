/*
 * Holds an authentication token string and a nested DevIdent and converts them to and from a
 * Thrift protocol stream, with field IDs 1 and 2 shared by Read and Write. The Get/Set methods are
 * the access path: each setter flags its field in __isset. Write and ToString include a field only
 * when it is both flagged and non-null. Read reuses the setters, so a decoded object reports as
 * set exactly the fields present in the input.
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
  internal sealed class WhoAreYouServiceData : TBase
  {
    private string _authToken;
    private DevIdent _devIdent;

    /// <summary>
    /// Public and mutable; clearing a flag here hides the value from Write and ToString without
    /// erasing it.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
      public bool devIdent;
    }

    public WhoAreYouServiceData()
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

    public DevIdent GetDevIdent()
    {
      return _devIdent;
    }

    public void SetDevIdent(DevIdent value)
    {
      __isset.devIdent = true;
      _devIdent = value;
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
          // Read stops only at a Stop field, so the stream must end the struct with the marker
          // that Write emits.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              // An authToken sent with a non-string wire type is skipped, not converted, and stays
              // unset on a fresh object.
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
                DevIdent _v2;
                // The DevIdent is decoded completely before SetDevIdent runs, so a failure inside
                // it leaves the earlier value in place.
                _v2 = new DevIdent();
                _v2.Read(iprot);
                SetDevIdent(_v2);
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
        TStruct struc = new TStruct("WhoAreYouServiceData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Given a token "t" and no DevIdent, only field 1 is written, followed by the stop marker.
        if (GetAuthToken() != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthToken());
          oprot.WriteFieldEnd();
        }
        if (GetDevIdent() != null && __isset.devIdent)
        {
          field.Name = "devIdent";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          GetDevIdent().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("WhoAreYouServiceData(");
      bool __first = true;
      if (GetAuthToken() != null && __isset.authToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(GetAuthToken());
      }
      if (GetDevIdent() != null && __isset.devIdent)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("devIdent: ");
        __sb.Append(GetDevIdent());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
