namespace Siemens.BT.configureandload {
  using System;
  using System.Collections.Generic;
  using Thrift.Protocol;

  /// <summary>
  /// Read, Write and ToString all go through the getters and setters, so every present field has
  /// its flag raised.
  /// </summary>
  [Serializable]
  internal sealed class DiscoveryOptions : TBase {
    /// <summary>
    /// As an int, _discoveryScope defaults to 0, so only the flag distinguishes a set 0.
    /// </summary>
    private int _discoveryScope;
    /// <summary>
    /// Keys are ints and values are strings. This is written as a Thrift map of I32 to String.
    /// </summary>
    private Dictionary<int, string> _discoveryScopeSelections;
    /// <summary>
    /// All three ranges share the same record type, each carrying its own value, min and max.
    /// </summary>
    private Siemens.BT.configureandload.ValueType _networkNumber;
    private Siemens.BT.configureandload.ValueType _maxInstance;
    private Siemens.BT.configureandload.ValueType _minInstance;
    private bool _includeThirdParty;

    /// <summary>
    /// The six flags mirror the six fields in order, and all start false.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool discoveryScope;
      public bool discoveryScopeSelections;
      public bool networkNumber;
      public bool maxInstance;
      public bool minInstance;
      public bool includeThirdParty;
    }

    public int GetDiscoveryScope() { return _discoveryScope; }
    public void SetDiscoveryScope(int value) {
      __isset.discoveryScope = true;
      this._discoveryScope = value;
    }

    public Dictionary<int, string> GetDiscoveryScopeSelections() { return _discoveryScopeSelections; }
    /// <summary>
    /// This stores the caller's dictionary itself, so later changes the caller makes to it show up
    /// in the next Write.
    /// </summary>
    public void SetDiscoveryScopeSelections(Dictionary<int, string> value) {
      __isset.discoveryScopeSelections = true;
      this._discoveryScopeSelections = value;
    }

    public Siemens.BT.configureandload.ValueType GetNetworkNumber() { return _networkNumber; }
    public void SetNetworkNumber(Siemens.BT.configureandload.ValueType value) {
      __isset.networkNumber = true;
      this._networkNumber = value;
    }

    public Siemens.BT.configureandload.ValueType GetMaxInstance() { return _maxInstance; }
    public void SetMaxInstance(Siemens.BT.configureandload.ValueType value) {
      __isset.maxInstance = true;
      this._maxInstance = value;
    }

    public Siemens.BT.configureandload.ValueType GetMinInstance() { return _minInstance; }
    public void SetMinInstance(Siemens.BT.configureandload.ValueType value) {
      __isset.minInstance = true;
      this._minInstance = value;
    }

    public bool GetIncludeThirdParty() { return _includeThirdParty; }
    public void SetIncludeThirdParty(bool value) {
      __isset.includeThirdParty = true;
      this._includeThirdParty = value;
    }

    public Isset __isset;

    /// <summary>
    /// Reads until the Stop marker. Nothing is cleared first, so a field missing from the stream
    /// keeps its earlier value and flag.
    /// </summary>
    public void Read (TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try {
        iprot.ReadStructBegin();
        while (true) {
          TField tField = iprot.ReadFieldBegin();
          if (tField.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (tField.ID) {
            case 1:
              if (tField.Type == Thrift.Protocol.TType.I32) {
                this.SetDiscoveryScope(iprot.ReadI32());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 2:
              // Only a map-typed field 2 is decoded; any other type under ID 2 is skipped.
              if (tField.Type == Thrift.Protocol.TType.Map) {
                {
                  // A new dictionary replaces any earlier one before entries are read. An empty
                  // map on the wire therefore yields an empty, non-null, flagged dictionary.
                  this.SetDiscoveryScopeSelections(new Dictionary<int, string>());
                  // tMap.Count gives how many pairs follow. Each pair is an int key then a string
                  // value and must be read in that order.
                  TMap tMap = iprot.ReadMapBegin();
                  for( int i11 = 0; i11 < tMap.Count; ++i11)
                  {
                    int k10 = iprot.ReadI32();
                    string v10 = iprot.ReadString();
                    // Indexer assignment is used instead of Add, so a duplicate key does not throw
                    // and the later value wins. For example, pairs (1,"a") and (1,"b") leave the
                    // single entry 1 → "b".
                    this.GetDiscoveryScopeSelections()[k10] = v10;
                  }
                  // Closes the map so the next ReadFieldEnd lines up with the protocol's framing.
                  iprot.ReadMapEnd();
                }
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 3:
              // Each nested range is read into its own fresh ValueType, so fields 3, 4 and 5 never
              // share an instance.
              if (tField.Type == Thrift.Protocol.TType.Struct) {
                this.SetNetworkNumber(new Siemens.BT.configureandload.ValueType());
                this.GetNetworkNumber().Read(iprot);
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 4:
              if (tField.Type == Thrift.Protocol.TType.Struct) {
                this.SetMaxInstance(new Siemens.BT.configureandload.ValueType());
                this.GetMaxInstance().Read(iprot);
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 5:
              if (tField.Type == Thrift.Protocol.TType.Struct) {
                this.SetMinInstance(new Siemens.BT.configureandload.ValueType());
                this.GetMinInstance().Read(iprot);
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            // Field 6 is accepted only as Bool; any other type is skipped and left unset.
            case 6:
              if (tField.Type == Thrift.Protocol.TType.Bool) {
                this.SetIncludeThirdParty(iprot.ReadBool());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            // Unknown IDs are skipped with their full payload, so the following fields still
            // decode.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      } finally {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Emits the set fields in ID order and closes with the Stop marker that Read's loop waits for.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.discoveryScope) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDiscoveryScope());
          oprot.WriteFieldEnd();
        }
        // The map is written only when it is both flagged and non-null. An empty dictionary is
        // still written, with a count of 0.
        if (this.GetDiscoveryScopeSelections() != null && __isset.discoveryScopeSelections) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          {
            // The map header carries the key type, the value type and the entry count. The count
            // must match the number of pairs written next.
            oprot.WriteMapBegin(new TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.String, this.GetDiscoveryScopeSelections().Count));
            // Order follows dictionary enumeration. Changing the dictionary during this loop
            // throws.
            foreach (int iter13 in this.GetDiscoveryScopeSelections().Keys)
            {
              oprot.WriteI32(iter13);
              // Each value is looked up by its key, so every pair goes out as key then value,
              // matching the order the Read loop expects.
              oprot.WriteString(this.GetDiscoveryScopeSelections()[iter13]);
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (this.GetNetworkNumber() != null && __isset.networkNumber) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          this.GetNetworkNumber().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetMaxInstance() != null && __isset.maxInstance) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          this.GetMaxInstance().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetMinInstance() != null && __isset.minInstance) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          this.GetMinInstance().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // A flagged false is written, while an unflagged field is left out entirely.
        if (__isset.includeThirdParty) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.GetIncludeThirdParty());
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      } finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Joins the present fields with ", " in ID order and ends with ')'.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("");
      bool haveArg1 = true;
      if (__isset.discoveryScope) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetDiscoveryScope());
      }
      if (this.GetDiscoveryScopeSelections() != null && __isset.discoveryScopeSelections) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        // The dictionary's own ToString is used, which gives its type name rather than its
        // entries.
        sb.Append( this.GetDiscoveryScopeSelections());
      }
      if (this.GetNetworkNumber() != null && __isset.networkNumber) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        // Nested ranges print through ValueType.ToString, so each adds its own ')' inside this
        // string.
        sb.Append(this.GetNetworkNumber() == null ? "<null>" : this.GetNetworkNumber().ToString());
      }
      if (this.GetMaxInstance() != null && __isset.maxInstance) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetMaxInstance() == null ? "<null>" : this.GetMaxInstance().ToString());
      }
      if (this.GetMinInstance() != null && __isset.minInstance) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetMinInstance() == null ? "<null>" : this.GetMinInstance().ToString());
      }
      if (__isset.includeThirdParty) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetIncludeThirdParty());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }
}
