namespace Siemens.BT.DICP
{

  /// <summary>
  /// Represents all configurations for Dualcore device
  /// </summary>
  [System.Serializable] internal sealed class ConfigureServiceData : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    public ConfigureServiceData()
    {
    }

    /// <summary>
    /// Authentication token
    /// </summary>
    private string _authToken;
    public string GetAuthToken()
    {
      return _authToken;
    }
    public void SetAuthToken(string e)
    {
      __isset.authToken = true;
      this._authToken = e;
    }

    /// <summary>
    /// The origin of authentication token indicates the source application.
    /// </summary>
    private string _origin;
    public string GetOrigin()
    {
      return _origin;
    }
    public void SetOrigin(string e)
    {
      __isset.origin = true;
      this._origin = e;
    }

    /// <summary>
    /// The device identification data
    /// </summary>
    private DevIdent _devIdent;
    public DevIdent GetDevIdent()
    {
      return _devIdent;
    }
    public void SetDevIdent(DevIdent e)
    {
      __isset.devIdent = true;
      this._devIdent = e;
    }

    /// <summary>
    /// Represents the BACnet device parameters
    /// </summary>
    private BaDev _baDev;
    public BaDev GetBaDev()
    {
      return _baDev;
    }
    public void SetBaDev(BaDev e)
    {
      __isset.baDev = true;
      this._baDev = e;
    }

    /// <summary>
    /// Represents the BACnet parameters
    /// </summary>
    private BacnetParameters _baPar;
    public BacnetParameters GetBaPar()
    {
      return _baPar;
    }
    public void SetBaPar(BacnetParameters e)
    {
      __isset.baPar = true;
      this._baPar = e;
    }

    /// <summary>
    /// Represents the BACnet network parameters
    /// </summary>
    private BacnetNetwork _baNw;
    public BacnetNetwork GetBaNw()
    {
      return _baNw;
    }
    public void SetBaNw(BacnetNetwork e)
    {
      __isset.baNw = true;
      this._baNw = e;
    }

    /// <summary>
    /// Represents the BACnet port parameters
    /// </summary>
    private BaPort _baPort;
    public BaPort GetBaPort()
    {
      return _baPort;
    }
    public void SetBaPort(BaPort e)
    {
      __isset.baPort = true;
      this._baPort = e;
    }

    /// <summary>
    /// The network interface configurations on Dualcore device
    /// </summary>
    private NwItf _nwItf;
    public NwItf GetNwItf()
    {
      return _nwItf;
    }
    public void SetNwItf(NwItf e)
    {
      __isset.nwItf = true;
      this._nwItf = e;
    }

    /// <summary>
    /// The timeSet information
    /// </summary>
    private TimeSet _timeSet;
    public TimeSet GetTimeSet()
    {
      return _timeSet;
    }
    public void SetTimeSet(TimeSet e)
    {
      __isset.timeSet = true;
      this._timeSet = e;
    }

    /// <summary>
    /// The device information
    /// </summary>
    private DevInfo _devInfo;
    public DevInfo GetDevInfo()
    {
      return _devInfo;
    }
    public void SetDevInfo(DevInfo e)
    {
      __isset.devInfo = true;
      this._devInfo = e;
    }

    /// <summary>
    /// The iTN information
    /// </summary>
    private ITNode _itNode;
    public ITNode GetItNode()
    {
      return _itNode;
    }
    public void SetItNode(ITNode e)
    {
      __isset.itNode = true;
      this._itNode = e;
    }

    public Isset __isset;
    #if !SILVERLIGHT
    [System.Serializable]
    #endif
    public struct Isset {
      public bool authToken;
      public bool origin;
      public bool devIdent;
      public bool baDev;
      public bool baPar;
      public bool baNw;
      public bool baPort;
      public bool nwItf;
      public bool timeSet;
      public bool devInfo;
      public bool itNode;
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
                SetAuthToken(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetOrigin(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetDevIdent(new DevIdent());
                GetDevIdent().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetBaDev(new BaDev());
                GetBaDev().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetBaPar(new BacnetParameters());
                GetBaPar().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetBaNw(new BacnetNetwork());
                GetBaNw().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetBaPort(new BaPort());
                GetBaPort().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetNwItf(new NwItf());
                GetNwItf().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetTimeSet(new TimeSet());
                GetTimeSet().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetDevInfo(new DevInfo());
                GetDevInfo().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetItNode(new ITNode());
                GetItNode().Read(iprot);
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ConfigureServiceData");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (GetAuthToken() != null && __isset.authToken) {
          field.Name = "authToken";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthToken());
          oprot.WriteFieldEnd();
        }
        if (GetOrigin() != null && __isset.origin) {
          field.Name = "origin";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetOrigin());
          oprot.WriteFieldEnd();
        }
        if (GetDevIdent() != null && __isset.devIdent) {
          field.Name = "devIdent";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          GetDevIdent().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetBaDev() != null && __isset.baDev) {
          field.Name = "baDev";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          GetBaDev().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetBaPar() != null && __isset.baPar) {
          field.Name = "baPar";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          GetBaPar().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetBaNw() != null && __isset.baNw) {
          field.Name = "baNw";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          GetBaNw().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetBaPort() != null && __isset.baPort) {
          field.Name = "baPort";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          GetBaPort().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetNwItf() != null && __isset.nwItf) {
          field.Name = "nwItf";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          GetNwItf().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetTimeSet() != null && __isset.timeSet) {
          field.Name = "timeSet";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          GetTimeSet().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetDevInfo() != null && __isset.devInfo) {
          field.Name = "devInfo";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          GetDevInfo().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetItNode() != null && __isset.itNode) {
          field.Name = "itNode";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          GetItNode().Write(oprot);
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
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("ConfigureServiceData(");
      bool __first = true;
      if (GetAuthToken() != null && __isset.authToken) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authToken: ");
        __sb.Append(GetAuthToken());
      }
      if (GetOrigin() != null && __isset.origin) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("origin: ");
        __sb.Append(GetOrigin());
      }
      if (GetDevIdent() != null && __isset.devIdent) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("devIdent: ");
        __sb.Append(GetDevIdent()== null ? "<null>" : GetDevIdent().ToString());
      }
      if (GetBaDev() != null && __isset.baDev) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("baDev: ");
        __sb.Append(GetBaDev()== null ? "<null>" : GetBaDev().ToString());
      }
      if (GetBaPar() != null && __isset.baPar) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("baPar: ");
        __sb.Append(GetBaPar()== null ? "<null>" : GetBaPar().ToString());
      }
      if (GetBaNw() != null && __isset.baNw) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("baNw: ");
        __sb.Append(GetBaNw()== null ? "<null>" : GetBaNw().ToString());
      }
      if (GetBaPort() != null && __isset.baPort) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("baPort: ");
        __sb.Append(GetBaPort()== null ? "<null>" : GetBaPort().ToString());
      }
      if (GetNwItf() != null && __isset.nwItf) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("nwItf: ");
        __sb.Append(GetNwItf()== null ? "<null>" : GetNwItf().ToString());
      }
      if (GetTimeSet() != null && __isset.timeSet) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("timeSet: ");
        __sb.Append(GetTimeSet()== null ? "<null>" : GetTimeSet().ToString());
      }
      if (GetDevInfo() != null && __isset.devInfo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("devInfo: ");
        __sb.Append(GetDevInfo()== null ? "<null>" : GetDevInfo().ToString());
      }
      if (GetItNode() != null && __isset.itNode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("itNode: ");
        __sb.Append(GetItNode()== null ? "<null>" : GetItNode().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }

}
