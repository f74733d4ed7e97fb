namespace Siemens.BT.DICP
{

  /// <summary>
  /// Represents the port configurations on Dualcore device
  /// </summary>
  [System.Serializable] internal sealed class BaPort : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {
    public BaPort()
    {
    }

    /// <summary>
    /// The IP port
    /// </summary>
    private IPport _ip;
    public IPport GetIpPort()
    {
      return _ip;
    }
    public void SetIpPort(IPport e)
    {
      __isset.ip = true;
      this._ip = e;
    }

    /// <summary>
    /// The MSTP port
    /// </summary>
    private MSTPport _mstp;
    public MSTPport GetMstpPort()
    {
      return _mstp;
    }
    public void SetMstpPort(MSTPport e)
    {
      __isset.mstp = true;
      this._mstp = e;
    }

    /// <summary>
    /// The LON port
    /// </summary>
    private LONport _lon;
    public LONport GetLonPort()
    {
      return _lon;
    }
    public void SetLonPort(LONport e)
    {
      __isset.lon = true;
      this._lon = e;
    }

    /// <summary>
    /// The IPv6 port
    /// </summary>
    private IPv6port _ipv6;
    public IPv6port GetIpv6Port()
    {
      return _ipv6;
    }
    public void SetIpv6Port(IPv6port e)
    {
      __isset.ipv6 = true;
      this._ipv6 = e;
    }

    public Isset __isset;
    #if !SILVERLIGHT
    [System.Serializable]
    #endif
    public struct Isset {
      public bool ip;
      public bool mstp;
      public bool lon;
      public bool ipv6;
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
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetIpPort(new IPport());
                GetIpPort().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetMstpPort(new MSTPport());
                GetMstpPort().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetLonPort(new LONport());
                GetLonPort().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetIpv6Port(new IPv6port());
                GetIpv6Port().Read(iprot);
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BaPort");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (GetIpPort() != null && __isset.ip) {
          field.Name = "ip";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          GetIpPort().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetMstpPort() != null && __isset.mstp) {
          field.Name = "mstp";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          GetMstpPort().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetLonPort() != null && __isset.lon) {
          field.Name = "lon";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          GetLonPort().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetIpv6Port() != null && __isset.ipv6) {
          field.Name = "ipv6";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          GetIpv6Port().Write(oprot);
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
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("BaPort(");
      bool __first = true;
      if (GetIpPort() != null && __isset.ip) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ip: ");
        __sb.Append(GetIpPort()== null ? "<null>" : GetIpPort().ToString());
      }
      if (GetMstpPort() != null && __isset.mstp) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("mstp: ");
        __sb.Append(GetMstpPort()== null ? "<null>" : GetMstpPort().ToString());
      }
      if (GetLonPort() != null && __isset.lon) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("lon: ");
        __sb.Append(GetLonPort()== null ? "<null>" : GetLonPort().ToString());
      }
      if (GetIpv6Port() != null && __isset.ipv6) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ipv6: ");
        __sb.Append(GetIpv6Port()== null ? "<null>" : GetIpv6Port().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }

}
