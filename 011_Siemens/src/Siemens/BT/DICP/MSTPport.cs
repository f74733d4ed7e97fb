/*
 * Describes one port as a Thrift struct with fifteen optional fields: two strings, nine integers,
 * two booleans and two lists of AddrBindingEntry. Each setter stores a value and raises its flag
 * in __isset. Read fills fields from a TProtocol by ID and wire type, and builds each list by
 * reading its entries one by one. Write sends back only the flagged fields, with non-null checks
 * on strings and lists, in ascending ID order, and then a Stop marker. ToString prints the same
 * set of present fields. AddrBindingEntry supplies its own Read and Write, which this class calls
 * once for each list element on the same protocol.
 */
#pragma warning disable CS1591
namespace Siemens.BT.DICP{
[System.Serializable]  
internal sealed class MSTPport : Thrift.Protocol.TBase
{

  /// <summary>
  /// Fifteen presence flags, one for each field ID 1 to 15. They start false, and only the setters
  /// set them.
  /// </summary>
  [System.Serializable]  
  public struct Isset
  {
    public bool pid;
    public bool nwRef;
    public bool nwNb;
    public bool addr;
    public bool maxInfo;
    public bool maxMaster;
    public bool slvP;
    public bool autoSlvP;
    public bool nwTiming;
    public bool manSlvBinding;
    public bool slvBinding;
    public bool tReplyTimeout;
    public bool tkUsageTimeout;
    public bool tFrameAbort;
    public bool tTurnaround;
  }
  /// <summary>
  /// The string fields are null until they are set or read. An unset integer or boolean reads as 0
  /// or false.
  /// </summary>
  private string _pid;
  private string _nwRef;
  private int _nwNb;
  private int _addr;
  private int _maxInfo;
  private int _maxMaster;
  private bool _slvP;
  private bool _autoSlvP;
  private int _nwTiming;
  /// <summary>
  /// These lists are null until a setter runs or Read meets the matching list field. The class does
  /// not create them up front.
  /// </summary>
  private System.Collections.Generic.List<AddrBindingEntry> _manSlvBinding;
  private System.Collections.Generic.List<AddrBindingEntry> _slvBinding;
  private int _tReplyTimeout;
  private int _tkUsageTimeout;
  private int _tFrameAbort;
  private int _tTurnaround;

  public Isset __isset;
  public MSTPport() {
  }
  public string Pid()
  {
    return _pid;
  }
  /// <summary>
  /// Marks pid present even for null. Write and ToString leave out a null string, so Pid(null)
  /// still produces no field 1.
  /// </summary>
  public void Pid(string e)
  {
    __isset.pid = true;
    this._pid = e;
  }
  public string NwRef()
  {
    return _nwRef;
  }
  public void NwRef(string e)
  {
    __isset.nwRef = true;
    this._nwRef = e;
  }
  public int NwNb()
  {
    return _nwNb;
  }
  public void NwNb(int e)
  {
    __isset.nwNb = true;
    this._nwNb = e;
  }
  public int Addr()
  {
    return _addr;
  }
  public void Addr(int e)
  {
    __isset.addr = true;
    this._addr = e;
  }
  public int MaxInfo()
  {
    return _maxInfo;
  }
  public void MaxInfo(int e)
  {
    __isset.maxInfo = true;
    this._maxInfo = e;
  }
  public int MaxMaster()
  {
    return _maxMaster;
  }
  public void MaxMaster(int e)
  {
    __isset.maxMaster = true;
    this._maxMaster = e;
  }
  public bool SlvP()
  {
    return _slvP;
  }
  public void SlvP(bool e)
  {
    __isset.slvP = true;
    this._slvP = e;
  }
  public bool AutoSlvP()
  {
    return _autoSlvP;
  }
  public void AutoSlvP(bool e)
  {
    __isset.autoSlvP = true;
    this._autoSlvP = e;
  }
  public int NwTiming()
  {
    return _nwTiming;
  }
  public void NwTiming(int e)
  {
    __isset.nwTiming = true;
    this._nwTiming = e;
  }
  public System.Collections.Generic.List<AddrBindingEntry> ManSlvBinding()
  {
    return _manSlvBinding;
  }
  /// <summary>
  /// Keeps the caller's list reference itself. Entries the caller adds to that list later are
  /// included by the next Write.
  /// </summary>
  public void ManSlvBinding(System.Collections.Generic.List<AddrBindingEntry> e)
  {
    __isset.manSlvBinding = true;
    this._manSlvBinding = e;
  }
  public System.Collections.Generic.List<AddrBindingEntry> SlvBinding()
  {
    return _slvBinding;
  }
  public void SlvBinding(System.Collections.Generic.List<AddrBindingEntry> e)
  {
    __isset.slvBinding = true;
    this._slvBinding = e;
  }
  public int TReplyTimeout()
  {
    return _tReplyTimeout;
  }
  public void TReplyTimeout(int e)
  {
    __isset.tReplyTimeout = true;
    this._tReplyTimeout = e;
  }
  public int TkUsageTimeout()
  {
    return _tkUsageTimeout;
  }
  public void TkUsageTimeout(int e)
  {
    __isset.tkUsageTimeout = true;
    this._tkUsageTimeout = e;
  }
  public int TFrameAbort()
  {
    return _tFrameAbort;
  }
  public void TFrameAbort(int e)
  {
    __isset.tFrameAbort = true;
    this._tFrameAbort = e;
  }
  public int TTurnaround()
  {
    return _tTurnaround;
  }
  public void TTurnaround(int e)
  {
    __isset.tTurnaround = true;
    this._tTurnaround = e;
  }

  /// <summary>
  /// Loops over field headers until Stop, and handles IDs 1 to 15 when their wire types match:
  /// String for 1 to 2, I32 for 3 to 6, 9 and 12 to 15, Bool for 7 to 8, and List for 10 to 11.
  /// Mismatched or unknown fields are skipped, and fields the stream leaves out keep their previous
  /// values.
  /// </summary>
  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    // Depth tracking covers this struct, and each AddrBindingEntry read inside it nests one level
    // deeper. The finally block keeps the count balanced when a read fails.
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
        short fd = field.ID;switch (fd)
        {
          case 1:
          {
            // A pid sent with a wrong wire type is skipped rather than converted, so the pid flag
            // stays false.
            if (field.Type == Thrift.Protocol.TType.String) {
              Pid(iprot.ReadString());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 2:
          {
            if (field.Type == Thrift.Protocol.TType.String) {
              NwRef(iprot.ReadString());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 3:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              NwNb(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 4:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              Addr(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 5:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              MaxInfo(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 6:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              MaxMaster(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 7:
          {
            if (field.Type == Thrift.Protocol.TType.Bool) {
              SlvP(iprot.ReadBool());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 8:
          {
            if (field.Type == Thrift.Protocol.TType.Bool) {
              AutoSlvP(iprot.ReadBool());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 9:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              NwTiming(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 10:
          {
            // A fresh list is stored first, then ReadListBegin gives the element count. The loop
            // reads exactly that many AddrBindingEntry structs and appends each one through the
            // getter. With Count 2, two entries are read and added, and ReadListEnd closes the
            // list. With Count 0, the field ends up present with an empty list.
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // Storing a new list replaces any earlier one, so a repeated field 10 is not
                // merged with the list read before it.
                ManSlvBinding(new System.Collections.Generic.List<AddrBindingEntry>());
                Thrift.Protocol.TList _list84 = iprot.ReadListBegin();
                for(int _i85 = 0; _i85 < _list84.Count; ++_i85)
                {
                  AddrBindingEntry _elem86;
                  _elem86 = new AddrBindingEntry();
                  _elem86.Read(iprot);
                  ManSlvBinding().Add(_elem86);
                }
                iprot.ReadListEnd();
              }
            } else { 
              // When field 10 has a type other than List, the whole value is skipped and any list
              // set earlier stays in place.
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 11:
          {
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                SlvBinding(new System.Collections.Generic.List<AddrBindingEntry>());
                Thrift.Protocol.TList _list87 = iprot.ReadListBegin();
                for(int _i88 = 0; _i88 < _list87.Count; ++_i88)
                {
                  AddrBindingEntry _elem89;
                  _elem89 = new AddrBindingEntry();
                  _elem89.Read(iprot);
                  SlvBinding().Add(_elem89);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 12:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              TReplyTimeout(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 13:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              TkUsageTimeout(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 14:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              TFrameAbort(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          case 15:
          {
            if (field.Type == Thrift.Protocol.TType.I32) {
              TTurnaround(iprot.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          }
          // Skipping by type consumes nested content correctly, so IDs added later on the other
          // side do not break this reader.
          default:
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Called after every handled or skipped field, keeping the protocol's field framing
        // balanced.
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
  /// Writes the present fields in ID order 1 to 15. Strings and lists also need a non-null value.
  /// Integers and booleans need only their flag. The struct ends with a Stop marker.
  /// </summary>
  public void Write(Thrift.Protocol.TProtocol oprot) 
  {
    oprot.IncrementRecursionDepth();
    try
    {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MSTPport");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // Both checks are needed. The flag alone would let Pid(null) reach WriteString with null,
      // and a non-null value alone would write a pid that was never flagged.
      if (Pid() != null && __isset.pid) {
        field.Name = "pid";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Pid());
        oprot.WriteFieldEnd();
      }
      if (NwRef() != null && __isset.nwRef) {
        field.Name = "nwRef";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(NwRef());
        oprot.WriteFieldEnd();
      }
      // Integer fields are written whenever they are flagged, even when the value is 0. An NwNb
      // set to 0 still sends field 3.
      if (__isset.nwNb) {
        field.Name = "nwNb";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NwNb());
        oprot.WriteFieldEnd();
      }
      if (__isset.addr) {
        field.Name = "addr";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Addr());
        oprot.WriteFieldEnd();
      }
      if (__isset.maxInfo) {
        field.Name = "maxInfo";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaxInfo());
        oprot.WriteFieldEnd();
      }
      if (__isset.maxMaster) {
        field.Name = "maxMaster";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaxMaster());
        oprot.WriteFieldEnd();
      }
      if (__isset.slvP) {
        field.Name = "slvP";
        field.Type = Thrift.Protocol.TType.Bool;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(SlvP());
        oprot.WriteFieldEnd();
      }
      if (__isset.autoSlvP) {
        field.Name = "autoSlvP";
        field.Type = Thrift.Protocol.TType.Bool;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(AutoSlvP());
        oprot.WriteFieldEnd();
      }
      if (__isset.nwTiming) {
        field.Name = "nwTiming";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NwTiming());
        oprot.WriteFieldEnd();
      }
      if (ManSlvBinding() != null && __isset.manSlvBinding) {
        field.Name = "manSlvBinding";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        {
          // The list header gives the element type as Struct and the count from the list's current
          // Count. For three entries, the header says 3 and is followed by three entry writes. The
          // reader depends on the count matching the entries that follow.
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, ManSlvBinding().Count));
          // Each entry writes itself through its own Write, nested in this struct's depth count.
          // The list must not change during the loop, because a List enumerator throws when its
          // list is modified while it is being enumerated.
          foreach (AddrBindingEntry _iter90 in ManSlvBinding())
          {
            _iter90.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (SlvBinding() != null && __isset.slvBinding) {
        field.Name = "slvBinding";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, SlvBinding().Count));
          foreach (AddrBindingEntry _iter91 in SlvBinding())
          {
            _iter91.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (__isset.tReplyTimeout) {
        field.Name = "tReplyTimeout";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TReplyTimeout());
        oprot.WriteFieldEnd();
      }
      if (__isset.tkUsageTimeout) {
        field.Name = "tkUsageTimeout";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 13;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TkUsageTimeout());
        oprot.WriteFieldEnd();
      }
      if (__isset.tFrameAbort) {
        field.Name = "tFrameAbort";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TFrameAbort());
        oprot.WriteFieldEnd();
      }
      if (__isset.tTurnaround) {
        field.Name = "tTurnaround";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 15;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TTurnaround());
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the reader's field loop for this struct, after any list contents.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
    finally
    {
      oprot.DecrementRecursionDepth();
    }
  }

  /// <summary>
  /// Lists the present fields in ID order, with the same null checks as Write, separated by ", ".
  /// With only addr set to 7 and slvP set to true, the result is "MSTPport(addr: 7, slvP: True)",
  /// because bool values append as True or False.
  /// </summary>
  public override string ToString() {
    System.Text.StringBuilder __sb = new System.Text.StringBuilder("MSTPport(");
    bool __first = true;
    if (Pid() != null && __isset.pid) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("pid: ");
      __sb.Append(Pid());
    }
    if (NwRef() != null && __isset.nwRef) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("nwRef: ");
      __sb.Append(NwRef());
    }
    if (__isset.nwNb) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("nwNb: ");
      __sb.Append(NwNb());
    }
    if (__isset.addr) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("addr: ");
      __sb.Append(Addr());
    }
    if (__isset.maxInfo) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("maxInfo: ");
      __sb.Append(MaxInfo());
    }
    if (__isset.maxMaster) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("maxMaster: ");
      __sb.Append(MaxMaster());
    }
    if (__isset.slvP) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("slvP: ");
      __sb.Append(SlvP());
    }
    if (__isset.autoSlvP) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("autoSlvP: ");
      __sb.Append(AutoSlvP());
    }
    if (__isset.nwTiming) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("nwTiming: ");
      __sb.Append(NwTiming());
    }
    // The list is passed to Append as an object, so the output is whatever the list's own ToString
    // returns, not the entries one by one.
    if (ManSlvBinding() != null && __isset.manSlvBinding) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("manSlvBinding: ");
      __sb.Append(ManSlvBinding());
    }
    if (SlvBinding() != null && __isset.slvBinding) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("slvBinding: ");
      __sb.Append(SlvBinding());
    }
    if (__isset.tReplyTimeout) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("tReplyTimeout: ");
      __sb.Append(TReplyTimeout());
    }
    if (__isset.tkUsageTimeout) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("tkUsageTimeout: ");
      __sb.Append(TkUsageTimeout());
    }
    if (__isset.tFrameAbort) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("tFrameAbort: ");
      __sb.Append(TFrameAbort());
    }
    if (__isset.tTurnaround) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("tTurnaround: ");
      __sb.Append(TTurnaround());
    }
    // The closing parenthesis is added even when no field is present, which gives "MSTPport()".
    __sb.Append(")");
    return __sb.ToString();
  }

}

}
#pragma warning restore CS1591
