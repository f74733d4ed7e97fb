/*
 * Bundles three strings (AuthToken, Origin, ScopeFilter) with an optional nested
 * MSTPAutoDiscoveryParms value and serializes them with Thrift. Each property setter marks the
 * matching bit in the public Isset struct. Read decodes into those properties and hands field 4 to
 * a fresh MSTPAutoDiscoveryParms instance, whose own Read consumes it from the same protocol.
 * Write and ToString include a field only when its bit is set and its value is non-null. Write
 * delegates the nested value to that value's Write method.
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
  internal sealed class DiscoverServiceData : TBase
  {
    private string _authToken;
    private string _origin;
    private string _scopeFilter;
    private MSTPAutoDiscoveryParms _mstpAutoDiscoveryParams;

    /// <summary>
    /// Presence bits, one per field. Assigning null through a property still sets the bit, but
    /// Write and ToString skip null values.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool authToken;
      public bool origin;
      public bool scopeFilter;
      public bool mstpAutoDiscoveryParams;
    }

    /// <summary>
    /// Every field starts null with no bits set, so writing a new instance emits only the stop
    /// marker.
    /// </summary>
    public DiscoverServiceData()
    {
    }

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

    public string Origin
    {
      get
      {
        return _origin;
      }
      set
      {
        __isset.origin = true;
        _origin = value;
      }
    }

    public string ScopeFilter
    {
      get
      {
        return _scopeFilter;
      }
      set
      {
        __isset.scopeFilter = true;
        _scopeFilter = value;
      }
    }

    public MSTPAutoDiscoveryParms MstpAutoDiscoveryParams
    {
      get
      {
        return _mstpAutoDiscoveryParams;
      }
      set
      {
        __isset.mstpAutoDiscoveryParams = true;
        _mstpAutoDiscoveryParams = value;
      }
    }

    /// <summary>
    /// Loops until the Stop marker. IDs 1 to 3 must arrive as String and ID 4 as Struct; any other
    /// type, and any unknown ID, is skipped. Fields absent from the input keep the instance's
    /// previous values and bits.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // The nested Read below increments the depth again, so the protocol's count follows the
      // actual struct nesting. The finally block undoes this level's count on every exit.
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
                AuthToken = _v1;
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
                Origin = _v2;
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
                ScopeFilter = _v3;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // A new instance is created for each occurrence of field 4. A repeated field therefore
            // replaces the earlier nested value instead of merging into it.
            case 4:
              if (field.Type == TType.Struct)
              {
                MSTPAutoDiscoveryParms _v4;
                _v4 = new MSTPAutoDiscoveryParms();
                _v4.Read(iprot);
                MstpAutoDiscoveryParams = _v4;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped whole, including any nested structures they contain.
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

    /// <summary>
    /// Writes fields in ID order 1 to 4, then the stop marker. Example: setting only Origin and
    /// ScopeFilter writes IDs 2 and 3.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("DiscoverServiceData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (AuthToken != null && __isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(AuthToken);
          oprot.WriteFieldEnd();
        }
        if (Origin != null && __isset.origin)
        {
          field.Name = "origin";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Origin);
          oprot.WriteFieldEnd();
        }
        if (ScopeFilter != null && __isset.scopeFilter)
        {
          field.Name = "scopeFilter";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(ScopeFilter);
          oprot.WriteFieldEnd();
        }
        // The nested value writes its own struct begin, fields, stop and end between this field's
        // begin and end markers.
        if (MstpAutoDiscoveryParams != null && __isset.mstpAutoDiscoveryParams)
        {
          field.Name = "mstpAutoDiscoveryParams";
          field.Type = TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          MstpAutoDiscoveryParams.Write(oprot);
          oprot.WriteFieldEnd();
        }
        // The stop marker closes this struct so the reader's loop can end.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Uses the same inclusion rules as Write. The nested value is appended through
    /// StringBuilder.Append(object), so its own ToString supplies the text.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("DiscoverServiceData(");
      bool __first = true;
      if (AuthToken != null && __isset.authToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(AuthToken);
      }
      if (Origin != null && __isset.origin)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("origin: ");
        __sb.Append(Origin);
      }
      if (ScopeFilter != null && __isset.scopeFilter)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("scopeFilter: ");
        __sb.Append(ScopeFilter);
      }
      if (MstpAutoDiscoveryParams != null && __isset.mstpAutoDiscoveryParams)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("mstpAutoDiscoveryParams: ");
        __sb.Append(MstpAutoDiscoveryParams);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
