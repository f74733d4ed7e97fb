/*
 * Holds three optional strings, serNr, deviceVersion and modelNam, as Thrift fields 1 to 3. Each
 * setter stores the value and marks it in __isset, and Read fills fields through these setters
 * when the ID and the String type match. Write and ToString include a field only when it is both
 * marked and non-null. The dlg, dlf and dle methods return the same backing fields as the matching
 * getters.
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
  internal sealed class DevInfo : TBase
  {
    private string _serNr;
    private string _deviceVersion;
    private string _modelNam;

    /// <summary>
    /// Presence flags, all false on a new instance. Only the setters change them, and nothing
    /// resets them.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool serNr;
      public bool deviceVersion;
      public bool modelNam;
    }

    public DevInfo()
    {
    }

    public string GetSerNr()
    {
      return _serNr;
    }

    /// <summary>
    /// Passing null still marks serNr as set. Write and ToString then leave it out, because they
    /// also require a non-null value.
    /// </summary>
    public void SetSerNr(string value)
    {
      __isset.serNr = true;
      _serNr = value;
    }

    public string GetDeviceVersion()
    {
      return _deviceVersion;
    }

    public void SetDeviceVersion(string value)
    {
      __isset.deviceVersion = true;
      _deviceVersion = value;
    }

    public string GetModelNam()
    {
      return _modelNam;
    }

    public void SetModelNam(string value)
    {
      __isset.modelNam = true;
      _modelNam = value;
    }

    /// <summary>
    /// Returns the same value as GetSerNr, which is null when nothing was assigned.
    /// </summary>
    public string dlg()
    {
      return _serNr;
    }

    public string dlf()
    {
      return _deviceVersion;
    }

    public string dle()
    {
      return _modelNam;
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
              // Field 1 is accepted only as a String. Any other type is skipped, leaving serNr and
              // its flag as they were.
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetSerNr(_v1);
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
                SetDeviceVersion(_v2);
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
                SetModelNam(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs other than 1, 2 and 3 are skipped, so extra fields from a peer do not break
            // parsing.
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
        TStruct struc = new TStruct("DevInfo");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every field written. Its Name, Type and ID are overwritten
        // before each WriteFieldBegin.
        TField field = new TField();
        // Both conditions are required, so a null set through SetSerNr is left off the wire rather
        // than written.
        if (GetSerNr() != null && __isset.serNr)
        {
          field.Name = "serNr";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetSerNr());
          oprot.WriteFieldEnd();
        }
        if (GetDeviceVersion() != null && __isset.deviceVersion)
        {
          field.Name = "deviceVersion";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetDeviceVersion());
          oprot.WriteFieldEnd();
        }
        if (GetModelNam() != null && __isset.modelNam)
        {
          field.Name = "modelNam";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetModelNam());
          oprot.WriteFieldEnd();
        }
        // The stop marker is written even when no field passed its check, which gives an empty
        // struct.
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
      StringBuilder __sb = new StringBuilder("DevInfo(");
      bool __first = true;
      if (GetSerNr() != null && __isset.serNr)
      {
        // __first decides whether a separator is needed. For example, serNr "A1" and modelNam "M"
        // with deviceVersion unset give "DevInfo(serNr: A1, modelNam: M)".
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("serNr: ");
        __sb.Append(GetSerNr());
      }
      if (GetDeviceVersion() != null && __isset.deviceVersion)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceVersion: ");
        __sb.Append(GetDeviceVersion());
      }
      if (GetModelNam() != null && __isset.modelNam)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("modelNam: ");
        __sb.Append(GetModelNam());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
