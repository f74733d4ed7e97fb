/*
 * Holds four optional booleans, proxySupport, mstpAutoDiscoverySupport, massLoadingSupport and
 * preLoadedApps, as Thrift Bool fields 1 to 4. Each setter stores the value and marks it in
 * __isset, and Read assigns through those setters only on a matching ID and Bool type. Write and
 * ToString emit a field only when it is marked. The dlj, dlk, dll and dlm methods read the same
 * backing fields as the four getters.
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
  internal sealed class DevServices : TBase
  {
    /// <summary>
    /// Each backing bool defaults to false, so an unset field and an explicit false look the same
    /// through the getters. Only __isset separates them.
    /// </summary>
    private bool _proxySupport;
    private bool _mstpAutoDiscoverySupport;
    private bool _massLoadingSupport;
    private bool _preLoadedApps;

    /// <summary>
    /// One presence flag per field. A new instance has all four false, and nothing in this class
    /// clears them.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool proxySupport;
      public bool mstpAutoDiscoverySupport;
      public bool massLoadingSupport;
      public bool preLoadedApps;
    }

    public DevServices()
    {
    }

    public bool GetProxySupport()
    {
      return _proxySupport;
    }

    /// <summary>
    /// This marks proxySupport present even for false, so SetProxySupport(false) makes Write send
    /// field 1 with the value false.
    /// </summary>
    public void SetProxySupport(bool value)
    {
      __isset.proxySupport = true;
      _proxySupport = value;
    }

    public bool GetMstpAutoDiscoverySupport()
    {
      return _mstpAutoDiscoverySupport;
    }

    public void SetMstpAutoDiscoverySupport(bool value)
    {
      __isset.mstpAutoDiscoverySupport = true;
      _mstpAutoDiscoverySupport = value;
    }

    public bool GetMassLoadingSupport()
    {
      return _massLoadingSupport;
    }

    public void SetMassLoadingSupport(bool value)
    {
      __isset.massLoadingSupport = true;
      _massLoadingSupport = value;
    }

    public bool GetPreLoadedApps()
    {
      return _preLoadedApps;
    }

    public void SetPreLoadedApps(bool value)
    {
      __isset.preLoadedApps = true;
      _preLoadedApps = value;
    }

    /// <summary>
    /// Gives the same result as GetProxySupport, which is false when the field was never set.
    /// </summary>
    public bool dlj()
    {
      return _proxySupport;
    }

    public bool dlk()
    {
      return _mstpAutoDiscoverySupport;
    }

    public bool dll()
    {
      return _massLoadingSupport;
    }

    public bool dlm()
    {
      return _preLoadedApps;
    }

    public void Read(TProtocol iprot)
    {
      // Depth goes up before parsing and down in finally, which keeps the protocol's nesting count
      // balanced when a read throws.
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
              // An ID 1 field with a type other than Bool is skipped. The field keeps its previous
              // value and flag.
              if (field.Type == TType.Bool)
              {
                bool _v1;
                _v1 = iprot.ReadBool();
                SetProxySupport(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Bool)
              {
                bool _v2;
                _v2 = iprot.ReadBool();
                SetMstpAutoDiscoverySupport(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Bool)
              {
                bool _v3;
                _v3 = iprot.ReadBool();
                SetMassLoadingSupport(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Bool)
              {
                bool _v4;
                _v4 = iprot.ReadBool();
                SetPreLoadedApps(_v4);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default:
              // Unknown IDs are consumed and ignored, so the stream stays on a field boundary.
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
        TStruct struc = new TStruct("DevServices");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Unlike the string fields in DevInfo, a bool has no null check and the flag alone
        // decides. A field set to false is therefore still written.
        if (__isset.proxySupport)
        {
          field.Name = "proxySupport";
          field.Type = TType.Bool;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetProxySupport());
          oprot.WriteFieldEnd();
        }
        if (__isset.mstpAutoDiscoverySupport)
        {
          field.Name = "mstpAutoDiscoverySupport";
          field.Type = TType.Bool;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetMstpAutoDiscoverySupport());
          oprot.WriteFieldEnd();
        }
        if (__isset.massLoadingSupport)
        {
          field.Name = "massLoadingSupport";
          field.Type = TType.Bool;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetMassLoadingSupport());
          oprot.WriteFieldEnd();
        }
        if (__isset.preLoadedApps)
        {
          field.Name = "preLoadedApps";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetPreLoadedApps());
          oprot.WriteFieldEnd();
        }
        // Always ends with a stop marker, so an instance with no flags marked writes an empty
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
      StringBuilder __sb = new StringBuilder("DevServices(");
      bool __first = true;
      // Only marked fields appear, joined by ", ". For example, SetProxySupport(true) then
      // SetPreLoadedApps(false) gives "DevServices(proxySupport: True, preLoadedApps: False)",
      // since StringBuilder appends bools as True and False.
      if (__isset.proxySupport)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("proxySupport: ");
        __sb.Append(GetProxySupport());
      }
      if (__isset.mstpAutoDiscoverySupport)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("mstpAutoDiscoverySupport: ");
        __sb.Append(GetMstpAutoDiscoverySupport());
      }
      if (__isset.massLoadingSupport)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("massLoadingSupport: ");
        __sb.Append(GetMassLoadingSupport());
      }
      if (__isset.preLoadedApps)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("preLoadedApps: ");
        __sb.Append(GetPreLoadedApps());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
