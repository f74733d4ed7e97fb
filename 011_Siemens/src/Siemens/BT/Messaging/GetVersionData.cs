/*
 * Carries one optional string, serviceUri, as Thrift field 1. SetServiceUri stores the value and
 * marks it present. Write sends the field only when it is both marked and non-null. Read decodes
 * it back through the same setter, so a round trip preserves presence.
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
  internal sealed class GetVersionData : TBase
  {
    private string _serviceUri;

    /// <summary>
    /// serviceUri here is the presence flag; it is false on a new instance and only the setter
    /// turns it on.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool serviceUri;
    }

    public GetVersionData()
    {
    }

    public string GetServiceUri()
    {
      return _serviceUri;
    }

    public void SetServiceUri(string value)
    {
      __isset.serviceUri = true;
      _serviceUri = value;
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
              // A field 1 that arrives with a non-string type is skipped, leaving the value and
              // its flag untouched.
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetServiceUri(_v1);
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
        TStruct struc = new TStruct("GetVersionData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // An empty string is still written, since only null or the unset flag suppress the field.
        if (GetServiceUri() != null && __isset.serviceUri)
        {
          field.Name = "serviceUri";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetServiceUri());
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
      StringBuilder __sb = new StringBuilder("GetVersionData(");
      bool __first = true;
      // Uses the same condition as Write, so the text shows exactly the fields that would be sent.
      // For example, an unset instance prints as "GetVersionData()".
      if (GetServiceUri() != null && __isset.serviceUri)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("serviceUri: ");
        __sb.Append(GetServiceUri());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
