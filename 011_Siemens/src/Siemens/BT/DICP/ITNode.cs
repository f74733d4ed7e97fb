/*
 * Holds the host name, SSL mode, HTTP and HTTPS ports, domain and a list of dnsSrv strings, and
 * moves them to and from a Thrift protocol stream. Setters store a value and raise its flag in
 * __isset. Read fills the object through those setters, and Write and ToString use the flags to
 * decide what to emit. The three int fields follow a different rule from the reference fields: an
 * int is emitted whenever its flag is set, even when it is 0, while the string and list fields
 * must also be non-null.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Thrift;
using Thrift.Protocol;
/// <summary>
/// 	<para> 服务访问节点信息IT变量</para>
/// </summary>
namespace Siemens.BT.DICP {
  [Serializable]
  internal sealed class ITNode : TBase {
    private string _hostName;
    /// <summary>
    /// These ints start at 0, so only the __isset flag tells a 0 that was set apart from one that
    /// never was.
    /// </summary>
    private int _sslMode;
    private int _httpPort;
    private int _httpsPort;
    private string _domain;
    private List<string> _dnsSrv;


    /// <summary>
    /// Presence flags consulted by Write and ToString; a setter raises its flag even when it is
    /// passed null.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool hostName;
      public bool sslMode;
      public bool httpPort;
      public bool httpsPort;
      public bool domain;
      public bool dnsSrv;
    }

    public ITNode() {
    }

    public string GetHostName() {
      return this._hostName;
    }

    public void SetHostName(string hostName) {
      this.__isset.hostName = true;
      this._hostName = hostName;
    }

    public int GetSslMode() {
      return this._sslMode;
    }

    public void SetSslMode(int sslMode) {
      this.__isset.sslMode = true;
      this._sslMode = sslMode;
    }

    public int GetHttpPort() {
      return this._httpPort;
    }

    public void SetHttpPort(int httpPort) {
      this.__isset.httpPort = true;
      this._httpPort = httpPort;
    }

    public int GetHttpsPort() {
      return this._httpsPort;
    }

    public void SetHttpsPort(int httpsPort) {
      this.__isset.httpsPort = true;
      this._httpsPort = httpsPort;
    }

    public string GetDomain() {
      return this._domain;
    }

    public void SetDomain(string domain) {
      this.__isset.domain = true;
      this._domain = domain;
    }

    public List<string> GetDnsSrv() {
      return this._dnsSrv;
    }

    /// <summary>
    /// Stores the caller's list reference itself rather than a copy, so later changes to that list
    /// show up in Write and ToString.
    /// </summary>
    public void SetDnsSrv(List<string> dnsSrv) {
      this.__isset.dnsSrv = true;
      this._dnsSrv = dnsSrv;
    }

    /// <summary>
    /// Reads field headers until a Stop marker and dispatches on the ID. Unknown IDs and mismatched
    /// wire types are skipped, leaving that member and its flag unchanged, and fields missing from
    /// the stream keep any earlier value.
    /// </summary>
    public void Read(TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try {
        TField field;
        iprot.ReadStructBegin();
        while (true) {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID) {
            case 1:
              if (field.Type == TType.String) {
                SetHostName(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetSslMode(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                SetHttpPort(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                SetHttpsPort(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                SetDomain(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.List) {
                {
                  // A fresh list replaces any earlier one before elements are appended, so reading
                  // twice does not pile up entries. The header's Count drives the loop, so a count
                  // of 0 yields an empty list that is still flagged.
                  SetDnsSrv(new List<string>());
                  TList _list107 = iprot.ReadListBegin();
                  for( int _i108 = 0; _i108 < _list107.Count; ++_i108)
                  {
                    string _elem109;
                    _elem109 = iprot.ReadString();
                    GetDnsSrv().Add(_elem109);
                  }
                  iprot.ReadListEnd();
                }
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
      } finally {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        TStruct struc = new TStruct("ITNode");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetHostName() != null && __isset.hostName) {
          field.Name = "hostName";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetHostName());
          oprot.WriteFieldEnd();
        }
        // There is no null check here because an int cannot be null, so an explicitly set 0 is
        // still written. Example: after SetSslMode(0), field 2 goes out with value 0, while a
        // fresh ITNode sends no field 2.
        if (__isset.sslMode) {
          field.Name = "sslMode";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetSslMode());
          oprot.WriteFieldEnd();
        }
        if (__isset.httpPort) {
          field.Name = "httpPort";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetHttpPort());
          oprot.WriteFieldEnd();
        }
        if (__isset.httpsPort) {
          field.Name = "httpsPort";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetHttpsPort());
          oprot.WriteFieldEnd();
        }
        if (GetDomain() != null && __isset.domain) {
          field.Name = "domain";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetDomain());
          oprot.WriteFieldEnd();
        }
        if (GetDnsSrv() != null && __isset.dnsSrv) {
          field.Name = "dnsSrv";
          field.Type = TType.List;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          {
            // The list header carries the element type and count, and a reader uses that count as
            // its loop bound, so it must equal the number of strings written after it.
            oprot.WriteListBegin(new TList(TType.String, GetDnsSrv().Count));
            foreach (string _iter110 in GetDnsSrv())
            {
              oprot.WriteString(_iter110);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      } finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Follows the same rule as Write: ints appear when flagged, and strings and the list appear
    /// when flagged and non-null. Example: with hostName "h" and httpPort 80 set, the result is
    /// ITNode(HostName: h, HttpPort: 80).
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ITNode(");
      bool __first = true;
      if (GetHostName() != null && __isset.hostName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HostName: ");
        __sb.Append(GetHostName());
      }
      if (__isset.sslMode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SslMode: ");
        __sb.Append(GetSslMode());
      }
      if (__isset.httpPort) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HttpPort: ");
        __sb.Append(GetHttpPort());
      }
      if (__isset.httpsPort) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HttpsPort: ");
        __sb.Append(GetHttpsPort());
      }
      if (GetDomain() != null && __isset.domain) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Domain: ");
        __sb.Append(GetDomain());
      }
      if (GetDnsSrv() != null && __isset.dnsSrv) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DnsSrv: ");
        __sb.Append(GetDnsSrv());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
