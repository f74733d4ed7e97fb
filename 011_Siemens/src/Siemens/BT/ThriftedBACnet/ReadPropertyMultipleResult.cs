/*
 * Bundles an optional error with a list of PropertyInfo entries and converts it to and from a
 * Thrift protocol. Read builds each list element as a fresh PropertyInfo filled by its own Read.
 * Write hands each element to PropertyInfo.Write, so the nested layout is defined there.
 * Properties is overloaded: without an argument it returns the list, and with one it stores the
 * list and raises the flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class ReadPropertyMultipleResult : TBase
  {
    private BaError _error;
    private List<PropertyInfo> _properties;

    /// <summary>
    /// Presence flags; they start false and only setters or Read turn them on.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool error;
      public bool properties;
    }

    public ReadPropertyMultipleResult()
    {
    }

    public BaError GetError()
    {
      return _error;
    }

    public void SetError(BaError value)
    {
      __isset.error = true;
      _error = value;
    }

    public List<PropertyInfo> Properties()
    {
      return _properties;
    }

    public void Properties(List<PropertyInfo> value)
    {
      __isset.properties = true;
      _properties = value;
    }

    /// <summary>
    /// Reads until Stop, skipping unknown IDs and mismatched types. A missing field leaves its
    /// earlier value in place.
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
              if (field.Type == TType.Struct)
              {
                BaError _v1;
                _v1 = new BaError();
                _v1.Read(iprot);
                SetError(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.List)
              {
                List<PropertyInfo> _v2;
                _v2 = new List<PropertyInfo>();
                {
                  // Reads one nested struct per count in the list header, in stream order. Each
                  // element is added with only the fields that arrived for it flagged.
                  TList _list3 = iprot.ReadListBegin();
                  for (int _i4 = 0; _i4 < _list3.Count; ++_i4)
                  {
                    PropertyInfo _elem5;
                    _elem5 = new PropertyInfo();
                    _elem5.Read(iprot);
                    _v2.Add(_elem5);
                  }
                  iprot.ReadListEnd();
                }
                Properties(_v2);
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
        TStruct struc = new TStruct("ReadPropertyMultipleResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Error and properties are written independently. Both may appear together, and either
        // one, if unflagged or null, is left out.
        if (GetError() != null && __isset.error)
        {
          field.Name = "error";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          GetError().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (Properties() != null && __isset.properties)
        {
          field.Name = "properties";
          field.Type = TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // Element type Struct tells the reader that each item is a nested struct ending in its
          // own Stop marker.
          oprot.WriteListBegin(new TList(TType.Struct, Properties().Count));
          foreach (PropertyInfo _iter6 in Properties())
          {
            _iter6.Write(oprot);
          }
          oprot.WriteListEnd();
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

    /// <summary>
    /// Shows the fields Write would emit, in the same order.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("ReadPropertyMultipleResult(");
      bool __first = true;
      if (GetError() != null && __isset.error)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("error: ");
        __sb.Append(GetError());
      }
      if (Properties() != null && __isset.properties)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("properties: ");
        __sb.Append(Properties());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
