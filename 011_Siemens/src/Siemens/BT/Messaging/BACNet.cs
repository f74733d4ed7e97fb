/*
 * Two Thrift structs with the same shape: ServiceEntry holds two strings and Result holds an int
 * code plus a string, each with its own Isset flags and TBase Read, Write and ToString. A setter
 * stores the value and raises the matching flag. Write and ToString emit a field only when its
 * flag is raised and, for strings, the value is non-null, so a default-constructed struct writes
 * just a stop marker. Read walks fields until the Stop marker and dispatches on field ID and type,
 * so wire order does not matter and unknown IDs are skipped instead of failing.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Messaging
{

  [Serializable]
  internal sealed class ServiceEntry : TBase
  {
    private string _serviceName;
    private string _serviceVersion;

    /// <summary>
    /// Tracks which fields were set by a setter or by Read; a field assigned any other way, or a
    /// flag cleared directly, hides the value from Write and ToString even though it is still
    /// stored.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool serviceName;
      public bool serviceVersion;
    }

    public ServiceEntry() {
    }

    public string GetServiceName() {
      return _serviceName;
    }

    public void SetServiceName(string value) {
      __isset.serviceName = true;
      _serviceName = value;
    }

    public string GetServiceVersion() {
      return _serviceVersion;
    }

    public void SetServiceVersion(string value) {
      __isset.serviceVersion = true;
      _serviceVersion = value;
    }

    public void Read(TProtocol iprot)
    {
      // Depth is raised before reading and lowered in finally, so the protocol's recursion limit
      // applies and the count stays balanced even when a read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Field IDs, not names, identify the data: ID 1 is the service name and ID 2 the
          // version; a repeated ID simply overwrites the earlier value.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                SetServiceName(iprot.ReadString());
              } else { 
                // A known ID with an unexpected wire type is skipped, leaving that field unset
                // instead of failing the whole read.
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SetServiceVersion(iprot.ReadString());
              } else { 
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
        TStruct struc = new TStruct("ServiceEntry");
        oprot.WriteStructBegin(struc);
        // One TField instance is reused; each block overwrites Name, Type and ID before
        // WriteFieldBegin.
        TField field = new TField();
        // A name set to null keeps its Isset flag but is omitted here, so it reads back on the
        // other side as unset.
        if (GetServiceName() != null && __isset.serviceName) {
          field.Name = "SRV_NAME";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetServiceName());
          oprot.WriteFieldEnd();
        }
        if (GetServiceVersion() != null && __isset.serviceVersion) {
          field.Name = "SRV_VERSION";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetServiceVersion());
          oprot.WriteFieldEnd();
        }
        // The stop marker is what ends the reader's loop in Read; without it the peer would keep
        // reading past this struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      StringBuilder builder = new StringBuilder("ServiceEntry(");
      // first decides whether a comma is needed, e.g. both fields set to "a" and "b" gives
      // ServiceEntry(serviceName: a, serviceVersion: b), and none set gives ServiceEntry().
      bool first = true;
      if (GetServiceName() != null && __isset.serviceName) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("serviceName: ");
        builder.Append(GetServiceName());
      }
      if (GetServiceVersion() != null && __isset.serviceVersion) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("serviceVersion: ");
        builder.Append(GetServiceVersion());
      }
      builder.Append(")");
      return builder.ToString();
    }
  }

  [Serializable]
  internal sealed class Result : TBase
  {
    private int _errCode;
    private string _errText;
    public Result.Isset __isset;
    [Serializable]
    public struct Isset {
      public bool errCode;
      public bool errText;
    }

    public Result() {
    }

    public int GetErrCode() {
      return _errCode;
    }

    public void SetErrCode(int value) {
      __isset.errCode = true;
      _errCode = value;
    }

    public string GetErrText() {
      return _errText;
    }

    public void SetErrText(string value) {
      __isset.errText = true;
      _errText = value;
    }

    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // err_code must arrive as I32; any other type is skipped and errCode stays unset
              // with its default of 0.
              if (field.Type == TType.I32) {
                SetErrCode(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SetErrText(iprot.ReadString());
              } else { 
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
        TStruct struc = new TStruct("Result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // errCode is a value type, so only the flag gates it, and an explicitly set code of 0 is
        // still written.
        if (__isset.errCode) {
          field.Name = "err_code";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetErrCode());
          oprot.WriteFieldEnd();
        }
        if (GetErrText() != null && __isset.errText) {
          field.Name = "err_text";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetErrText());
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

    public override string ToString() {
      StringBuilder builder = new StringBuilder("Result(");
      bool first = true;
      // A code that was never set is left out rather than shown as 0, which keeps ToString
      // consistent with Write.
      if (__isset.errCode) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("errCode: ");
        builder.Append(GetErrCode());
      }
      if (GetErrText() != null && __isset.errText) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("errText: ");
        builder.Append(GetErrText());
      }
      builder.Append(")");
      return builder.ToString();
    }
  }

}
