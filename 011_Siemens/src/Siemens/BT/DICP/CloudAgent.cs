namespace Siemens.BT.DICP
{

  /// <summary>
  /// Represents the Cloud agent configurations on Dualcore device
  /// </summary>
  [System.Serializable] internal sealed class CloudAgent : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    public CloudAgent()
    {
    }

    /// <summary>
    /// Network ID of the Dualcore device
    /// </summary>
    private string _nwID;
    public string GetNetworkId()
    {
      return _nwID;
    }
    public void SetNetworkId(string e)
    {
      __isset.nwID = true;
      this._nwID = e;
    }

    /// <summary>
    /// The network interface mode
    /// </summary>
    private int _ifMode;
    public int GetIfMode()
    {
      return _ifMode;
    }
    public void SetIfMode(int e)
    {
      __isset.ifMode = true;
      this._ifMode = e;
    }

    /// <summary>
    /// Enable/Disable the Cloud agent, 0: Disabled, 1: Enabled
    /// </summary>
    private int _cAgentEnabled;
    public int GetCAgentEnabled()
    {
      return _cAgentEnabled;
    }
    public void SetCAgentEnabled(int e)
    {
      __isset.cAgentEnabled = true;
      this._cAgentEnabled = e;
    }

    /// <summary>
    /// Unique code is required to activate/authenticate the Cloud agent
    /// </summary>
    private string _activationKey;
    public string GetActivationKey()
    {
      return _activationKey;
    }
    public void SetActivationKey(string e)
    {
      __isset.activationKey = true;
      this._activationKey = e;
    }

    /// <summary>
    /// Cloud URL
    /// </summary>
    private string _url;
    public string GetUrl()
    {
      return _url;
    }
    public void SetUrl(string e)
    {
      __isset.url = true;
      this._url = e;
    }

    /// <summary>
    /// The current status of Cloud connection
    /// </summary>
    private int _connectionStatus;
    public int GetConnectionStatus()
    {
      return _connectionStatus;
    }
    public void SetConnectionStatus(int e)
    {
      __isset.connectionStatus = true;
      this._connectionStatus = e;
    }

    /// <summary>
    /// The delay between Cloud re-connect attempt in seconds
    /// </summary>
    private int _reconnectDelay;
    public int GetReconnectDelay()
    {
      return _reconnectDelay;
    }
    public void SetReconnectDelay(int e)
    {
      __isset.reconnectDelay = true;
      this._reconnectDelay = e;
    }

    /// <summary>
    /// Use proxy or not, 0: Don't use a proxy, 1: Use the specified proxy
    /// </summary>
    private int _useProxy;
    public int GetUseProxy()
    {
      return _useProxy;
    }
    public void SetUseProxy(int e)
    {
      __isset.useProxy = true;
      this._useProxy = e;
    }

    /// <summary>
    /// The proxy address used for Cloud connection
    /// </summary>
    private string _proxyAddr;
    public string GetProxyAddr()
    {
      return _proxyAddr;
    }
    public void SetProxyAddr(string e)
    {
      __isset.proxyAddr = true;
      this._proxyAddr = e;
    }

    /// <summary>
    /// The proxy port used for Cloud connection
    /// </summary>
    private int _proxyPort;
    public int GetProxyPort()
    {
      return _proxyPort;
    }
    public void SetProxyPort(int e)
    {
      __isset.proxyPort = true;
      this._proxyPort = e;
    }

    public Isset __isset;
    #if !SILVERLIGHT
    [System.Serializable]
    #endif
    public struct Isset {
      public bool nwID;
      public bool ifMode;
      public bool cAgentEnabled;
      public bool activationKey;
      public bool url;
      public bool connectionStatus;
      public bool reconnectDelay;
      public bool useProxy;
      public bool proxyAddr;
      public bool proxyPort;
    }

    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetNetworkId(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetIfMode(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetCAgentEnabled(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetActivationKey(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetUrl(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetConnectionStatus(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetReconnectDelay(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetUseProxy(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetProxyAddr(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetProxyPort(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CloudAgent");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (GetNetworkId() != null && __isset.nwID) {
          field.Name = "nwID";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetNetworkId());
          oprot.WriteFieldEnd();
        }
        if (__isset.ifMode) {
          field.Name = "ifMode";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetIfMode());
          oprot.WriteFieldEnd();
        }
        if (__isset.cAgentEnabled) {
          field.Name = "cAgentEnabled";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetCAgentEnabled());
          oprot.WriteFieldEnd();
        }
        if (GetActivationKey() != null && __isset.activationKey) {
          field.Name = "activationKey";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetActivationKey());
          oprot.WriteFieldEnd();
        }
        if (GetUrl() != null && __isset.url) {
          field.Name = "url";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetUrl());
          oprot.WriteFieldEnd();
        }
        if (__isset.connectionStatus) {
          field.Name = "connectionStatus";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetConnectionStatus());
          oprot.WriteFieldEnd();
        }
        if (__isset.reconnectDelay) {
          field.Name = "reconnectDelay";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetReconnectDelay());
          oprot.WriteFieldEnd();
        }
        if (__isset.useProxy) {
          field.Name = "useProxy";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetUseProxy());
          oprot.WriteFieldEnd();
        }
        if (GetProxyAddr() != null && __isset.proxyAddr) {
          field.Name = "proxyAddr";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetProxyAddr());
          oprot.WriteFieldEnd();
        }
        if (__isset.proxyPort) {
          field.Name = "proxyPort";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetProxyPort());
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
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("CloudAgent(");
      bool __first = true;
      if (GetNetworkId() != null && __isset.nwID) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("nwID: ");
        __sb.Append(GetNetworkId());
      }
      if (__isset.ifMode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ifMode: ");
        __sb.Append(GetIfMode());
      }
      if (__isset.cAgentEnabled) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("cAgentEnabled: ");
        __sb.Append(GetCAgentEnabled());
      }
      if (GetActivationKey() != null && __isset.activationKey) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("activationKey: ");
        __sb.Append(GetActivationKey());
      }
      if (GetUrl() != null && __isset.url) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("url: ");
        __sb.Append(GetUrl());
      }
      if (__isset.connectionStatus) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("connectionStatus: ");
        __sb.Append(GetConnectionStatus());
      }
      if (__isset.reconnectDelay) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("reconnectDelay: ");
        __sb.Append(GetReconnectDelay());
      }
      if (__isset.useProxy) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("useProxy: ");
        __sb.Append(GetUseProxy());
      }
      if (GetProxyAddr() != null && __isset.proxyAddr) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("proxyAddr: ");
        __sb.Append(GetProxyAddr());
      }
      if (__isset.proxyPort) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("proxyPort: ");
        __sb.Append(GetProxyPort());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }

}
