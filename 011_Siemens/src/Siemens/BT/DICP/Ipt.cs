/*
 * Holds two Thrift structs, Multicast and NwItf, that can be written to and read from any
 * Thrift.Protocol.TProtocol. Each class keeps its values in private fields and uses a public Isset
 * struct of flags to record which fields are present. The paired get/set methods and Read fill
 * those fields and flags, and Write and ToString use only the fields whose flag is set. NwItf
 * holds other structs (Lan, Rs485, Eia709, LanIPv6, CloudAgent, WLan), so reading or writing a
 * NwItf calls each present child's Read or Write on the same protocol, nested inside its own
 * struct frame.
 */
#pragma warning disable CS1591
namespace Siemens.BT.DICP{
[System.Serializable]  
internal sealed class Multicast : Thrift.Protocol.TBase
{

  /// <summary>
  /// Presence flags, one for each optional field. As a struct field they all start false, and only
  /// the setters turn them true. Nothing in the class clears them again, so once a field is present
  /// it stays present.
  /// </summary>
  [System.Serializable]  
  public struct Isset
  {
    public bool scope;
    public bool groupId;
  }
  /// <summary>
  /// An unset value reads as 0, the same as a value that was set to 0, so use __isset to tell the
  /// two apart.
  /// </summary>
  private int _scope;
  private int _groupId;

  public Isset __isset;
  public Multicast() {
  }
  public int Scope()
  {
    return _scope;
  }
  /// <summary>
  /// The setter marks the field present whatever the value. After Scope(0), Write emits field 1
  /// holding 0. A fresh object whose scope was never set emits no field 1.
  /// </summary>
  public void Scope(int e)
  {
    __isset.scope = true;
    this._scope = e;
  }
  public int GroupId()
  {
    return _groupId;
  }
  public void GroupId(int e)
  {
    __isset.groupId = true;
    this._groupId = e;
  }

  /// <summary>
  /// Reads field headers until the Stop marker. A field is stored only when its ID and wire type
  /// both match: ID 1 or 3 with I32. Anything else is skipped, so its flag stays false. Fields are
  /// not reset first, so reading into a used object keeps any earlier values the stream does not
  /// carry.
  /// </summary>
  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    // The protocol tracks nesting depth for this struct. The finally block restores the count even
    // when a read throws part-way.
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
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              Scope(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          // groupId uses ID 3. A field with ID 2, or any other unlisted ID, falls to the default
          // branch and is skipped.
          case 3:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              GroupId(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          default:
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd runs for every field that is not Stop, including skipped ones, so the
        // protocol's field framing stays balanced.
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
  /// Emits only the fields whose flags are set, in ascending ID order, and then a Stop marker. A
  /// Multicast with no flags set writes an empty struct.
  /// </summary>
  public void Write(Thrift.Protocol.TProtocol oprot) 
  {
    oprot.IncrementRecursionDepth();
    try
    {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Multicast");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field. Each block sets Name, Type and ID again before
      // WriteFieldBegin, so a block must never rely on values left over from the block before it.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.scope) {
        field.Name = "scope";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Scope());
        oprot.WriteFieldEnd();
      }
      if (__isset.groupId) {
        field.Name = "groupId";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(GroupId());
        oprot.WriteFieldEnd();
      }
      // The Stop marker is what ends the field loop in Read. Without it, a reader would read past
      // the end of this struct.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
    finally
    {
      oprot.DecrementRecursionDepth();
    }
  }

  /// <summary>
  /// Lists only the present fields, and __first puts ", " only between entries. With just groupId
  /// set to 5, the result is "Multicast(groupId: 5)". With no flags set, it is "Multicast()".
  /// </summary>
  public override string ToString() {
    System.Text.StringBuilder __sb = new System.Text.StringBuilder("Multicast(");
    bool __first = true;
    if (__isset.scope) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("scope: ");
      __sb.Append(Scope());
    }
    if (__isset.groupId) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("groupId: ");
      __sb.Append(GroupId());
    }
    __sb.Append(")");
    return __sb.ToString();
  }

}

}
#pragma warning restore CS1591
#pragma warning disable CS1591
namespace Siemens.BT.DICP{
/// <summary>
/// A container of six optional network-interface descriptions, each a nested struct with its own
/// Read and Write, stored under field IDs 1 to 6.
/// </summary>
[System.Serializable]  
internal sealed class NwItf : Thrift.Protocol.TBase
{

  [System.Serializable]  
  public struct Isset
  {
    public bool lanItf;
    public bool rs485Itf;
    public bool eiaItf;
    public bool lanv6Itf;
    public bool cloudItf;
    public bool wlanItf;
  }
  /// <summary>
  /// The child references stay null until a setter or Read assigns them.
  /// </summary>
  private Lan _lanItf;
  private Rs485 _rs485Itf;
  private Eia709 _eiaItf;
  private LanIPv6 _lanv6Itf;
  private CloudAgent _cloudItf;
  private WLan _wlanItf;

  public Isset __isset;
  public NwItf() {
  }
  public Lan LanItf()
  {
    return _lanItf;
  }
  /// <summary>
  /// Passing null still marks the field present. Write and ToString also require a non-null value,
  /// so such a field is left out of both.
  /// </summary>
  public void LanItf(Lan e)
  {
    __isset.lanItf = true;
    this._lanItf = e;
  }
  public Rs485 Rs485Itf()
  {
    return _rs485Itf;
  }
  public void Rs485Itf(Rs485 e)
  {
    __isset.rs485Itf = true;
    this._rs485Itf = e;
  }
  public Eia709 EiaItf()
  {
    return _eiaItf;
  }
  public void EiaItf(Eia709 e)
  {
    __isset.eiaItf = true;
    this._eiaItf = e;
  }
  public LanIPv6 Lanv6Itf()
  {
    return _lanv6Itf;
  }
  public void Lanv6Itf(LanIPv6 e)
  {
    __isset.lanv6Itf = true;
    this._lanv6Itf = e;
  }
  public CloudAgent CloudItf()
  {
    return _cloudItf;
  }
  public void CloudItf(CloudAgent e)
  {
    __isset.cloudItf = true;
    this._cloudItf = e;
  }
  public WLan WlanItf()
  {
    return _wlanItf;
  }
  public void WlanItf(WLan e)
  {
    __isset.wlanItf = true;
    this._wlanItf = e;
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
          {
            // A new Lan is stored through the setter first, then read in place through the getter,
            // so the same protocol goes on into the child's fields. If ID 1 appears twice in a
            // stream, the second object replaces the first.
            if (field.Type == Thrift.Protocol.TType.Struct) {
              {
                LanItf(new Lan());
                LanItf().Read(iprot);
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 2:
          {
            if (field.Type == Thrift.Protocol.TType.Struct) {
              {
                Rs485Itf(new Rs485());
                Rs485Itf().Read(iprot);
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 3:
          {
            if (field.Type == Thrift.Protocol.TType.Struct) {
              {
                EiaItf(new Eia709());
                EiaItf().Read(iprot);
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 4:
          {
            if (field.Type == Thrift.Protocol.TType.Struct) {
              {
                Lanv6Itf(new LanIPv6());
                Lanv6Itf().Read(iprot);
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 5:
          {
            if (field.Type == Thrift.Protocol.TType.Struct) {
              {
                CloudItf(new CloudAgent());
                CloudItf().Read(iprot);
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 6:
          {
            if (field.Type == Thrift.Protocol.TType.Struct) {
              {
                WlanItf(new WLan());
                WlanItf().Read(iprot);
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          // Unknown IDs are skipped whole, including any nested struct or list content, so the
          // loop carries on at the next field of this struct.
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

  public void Write(Thrift.Protocol.TProtocol oprot) 
  {
    oprot.IncrementRecursionDepth();
    try
    {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("NwItf");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // A child is written only when it is both non-null and flagged. It is written as a struct
      // header followed by the child's own Write, which adds the child's fields and its own Stop
      // marker.
      if (LanItf() != null && __isset.lanItf) {
        field.Name = "lanItf";
        field.Type = Thrift.Protocol.TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        LanItf().Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (Rs485Itf() != null && __isset.rs485Itf) {
        field.Name = "rs485Itf";
        field.Type = Thrift.Protocol.TType.Struct;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        Rs485Itf().Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (EiaItf() != null && __isset.eiaItf) {
        field.Name = "eiaItf";
        field.Type = Thrift.Protocol.TType.Struct;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        EiaItf().Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (Lanv6Itf() != null && __isset.lanv6Itf) {
        field.Name = "lanv6Itf";
        field.Type = Thrift.Protocol.TType.Struct;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        Lanv6Itf().Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (CloudItf() != null && __isset.cloudItf) {
        field.Name = "cloudItf";
        field.Type = Thrift.Protocol.TType.Struct;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        CloudItf().Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (WlanItf() != null && __isset.wlanItf) {
        field.Name = "wlanItf";
        field.Type = Thrift.Protocol.TType.Struct;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        WlanItf().Write(oprot);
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
  /// Each present child is shown with its own ToString, separated by ", ". For example, with only a
  /// Lan set the result is "NwItf(lanItf: " plus the Lan's text plus ")".
  /// </summary>
  public override string ToString() {
    System.Text.StringBuilder __sb = new System.Text.StringBuilder("NwItf(");
    bool __first = true;
    if (LanItf() != null && __isset.lanItf) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("lanItf: ");
      __sb.Append(LanItf()== null ? "<null>" : LanItf().ToString());
    }
    if (Rs485Itf() != null && __isset.rs485Itf) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("rs485Itf: ");
      __sb.Append(Rs485Itf()== null ? "<null>" : Rs485Itf().ToString());
    }
    if (EiaItf() != null && __isset.eiaItf) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("eiaItf: ");
      __sb.Append(EiaItf()== null ? "<null>" : EiaItf().ToString());
    }
    if (Lanv6Itf() != null && __isset.lanv6Itf) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("lanv6Itf: ");
      __sb.Append(Lanv6Itf()== null ? "<null>" : Lanv6Itf().ToString());
    }
    if (CloudItf() != null && __isset.cloudItf) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("cloudItf: ");
      __sb.Append(CloudItf()== null ? "<null>" : CloudItf().ToString());
    }
    if (WlanItf() != null && __isset.wlanItf) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("wlanItf: ");
      __sb.Append(WlanItf()== null ? "<null>" : WlanItf().ToString());
    }
    __sb.Append(")");
    return __sb.ToString();
  }

}

}
#pragma warning restore CS1591
