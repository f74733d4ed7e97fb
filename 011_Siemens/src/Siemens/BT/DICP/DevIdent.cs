/*
 * Carries a device's identifying data and moves it across a Thrift protocol: four strings (serNr,
 * modelNam, dialect, identifier) and two 32-bit integers (deviceInstance, networkNumber). Values
 * live in private fields alongside a public Isset struct. Every property setter and Set method
 * raises the matching bit, and Read routes each decoded value through those setters. Write and
 * ToString include a string field only when its bit is set and its value is non-null, and an
 * integer field whenever its bit is set. dzi and dzj read the same backing fields as SerNr and
 * ModelNam.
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
  internal sealed class DevIdent : TBase
  {
    private string _serNr;
    private string _modelNam;
    private string _dialect;
    private string _identifier;
    private int _deviceInstance;
    private int _networkNumber;

    /// <summary>
    /// One bit per field. A bit stays set even if its string is later assigned null, and in that
    /// case Write still leaves the string out.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool serNr;
      public bool modelNam;
      public bool dialect;
      public bool identifier;
      public bool deviceInstance;
      public bool networkNumber;
    }

    /// <summary>
    /// All strings start null, both integers start at 0, and no bits are set, so writing a new
    /// instance produces only the stop marker.
    /// </summary>
    public DevIdent()
    {
    }

    /// <summary>
    /// SerNr and ModelNam are properties while the other four fields use Get/Set pairs. Both forms
    /// mark the field present on assignment.
    /// </summary>
    public string SerNr
    {
      get
      {
        return _serNr;
      }
      set
      {
        __isset.serNr = true;
        _serNr = value;
      }
    }

    public string ModelNam
    {
      get
      {
        return _modelNam;
      }
      set
      {
        __isset.modelNam = true;
        _modelNam = value;
      }
    }

    public string GetDialect()
    {
      return _dialect;
    }

    public void SetDialect(string value)
    {
      __isset.dialect = true;
      _dialect = value;
    }

    public string GetIdentifier()
    {
      return _identifier;
    }

    public void SetIdentifier(string value)
    {
      __isset.identifier = true;
      _identifier = value;
    }

    /// <summary>
    /// Returns 0 when the field was never set. Only __isset.deviceInstance distinguishes that case
    /// from a real 0; the same holds for GetNetworkNumber.
    /// </summary>
    public int GetDeviceInstance()
    {
      return _deviceInstance;
    }

    public void SetDeviceInstance(int value)
    {
      __isset.deviceInstance = true;
      _deviceInstance = value;
    }

    public int GetNetworkNumber()
    {
      return _networkNumber;
    }

    public void SetNetworkNumber(int value)
    {
      __isset.networkNumber = true;
      _networkNumber = value;
    }

    /// <summary>
    /// Returns _serNr directly, the same value as the SerNr getter, with no presence check.
    /// </summary>
    public string dzi()
    {
      return _serNr;
    }

    public string dzj()
    {
      return _modelNam;
    }

    /// <summary>
    /// Loops until the Stop marker, dispatching on field ID. IDs 1 to 4 must arrive as String and
    /// IDs 5 and 6 as I32; otherwise the value is skipped. Unknown IDs are skipped too, so a stream
    /// with extra fields can still be read. A repeated ID overwrites the earlier value, and fields
    /// absent from the input keep whatever the instance held before.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Nesting depth is counted on the protocol, and the finally block restores it even if
      // decoding throws.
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
                SerNr = _v1;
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
                ModelNam = _v2;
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
                SetDialect(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String)
              {
                string _v4;
                _v4 = iprot.ReadString();
                SetIdentifier(_v4);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Both integers are stored exactly as read, as signed 32-bit values; no range check is
            // applied here.
            case 5:
              if (field.Type == TType.I32)
              {
                int _v5;
                _v5 = iprot.ReadI32();
                SetDeviceInstance(_v5);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32)
              {
                int _v6;
                _v6 = iprot.ReadI32();
                SetNetworkNumber(_v6);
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
          // Runs after every handled or skipped field so the protocol's framing stays consistent.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes fields in ID order 1 to 6, then the stop marker. A string field needs both a non-null
    /// value and its Isset bit, so SetDialect(null) sets the bit but the dialect is still left out.
    /// The integer fields depend only on the bit, so SetNetworkNumber(0) writes an explicit 0.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("DevIdent");
        oprot.WriteStructBegin(struc);
        // One TField is reused, with its Name, Type and ID reassigned before each field is begun.
        TField field = new TField();
        if (SerNr != null && __isset.serNr)
        {
          field.Name = "serNr";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(SerNr);
          oprot.WriteFieldEnd();
        }
        if (ModelNam != null && __isset.modelNam)
        {
          field.Name = "modelNam";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ModelNam);
          oprot.WriteFieldEnd();
        }
        if (GetDialect() != null && __isset.dialect)
        {
          field.Name = "dialect";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetDialect());
          oprot.WriteFieldEnd();
        }
        if (GetIdentifier() != null && __isset.identifier)
        {
          field.Name = "identifier";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetIdentifier());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceInstance)
        {
          field.Name = "deviceInstance";
          field.Type = TType.I32;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceInstance());
          oprot.WriteFieldEnd();
        }
        if (__isset.networkNumber)
        {
          field.Name = "networkNumber";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetNetworkNumber());
          oprot.WriteFieldEnd();
        }
        // The stop marker terminates the reader's field loop.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Uses the same inclusion rules as Write, so the text shows exactly the fields that would go
    /// on the wire. Example: SerNr = "A1" plus SetDeviceInstance(7) gives DevIdent(serNr: A1,
    /// deviceInstance: 7).
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("DevIdent(");
      bool __first = true;
      if (SerNr != null && __isset.serNr)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("serNr: ");
        __sb.Append(SerNr);
      }
      if (ModelNam != null && __isset.modelNam)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("modelNam: ");
        __sb.Append(ModelNam);
      }
      if (GetDialect() != null && __isset.dialect)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("dialect: ");
        __sb.Append(GetDialect());
      }
      if (GetIdentifier() != null && __isset.identifier)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("identifier: ");
        __sb.Append(GetIdentifier());
      }
      if (__isset.deviceInstance)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInstance: ");
        __sb.Append(GetDeviceInstance());
      }
      if (__isset.networkNumber)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("networkNumber: ");
        __sb.Append(GetNetworkNumber());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
