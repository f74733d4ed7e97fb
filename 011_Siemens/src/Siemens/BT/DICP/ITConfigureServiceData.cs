/*
 * Holds eight optional values (the strings authToken, origin and serverAddr, plus the nested
 * DevIdent, BaDev, NwItf, TimeSet and ITNode objects) and moves them to and from a Thrift protocol
 * stream. Each setter stores a value and raises its matching flag in __isset. Write and ToString
 * emit a field only when that flag is set and the value is non-null, so a value never set, or set
 * to null, is left out. Read fills the object through the same setters, so the flags end up
 * showing which fields arrived, and nested objects are decoded by calling Read on a fresh instance
 * with the same protocol.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Protocol;
/// <summary>
/// 	<para> ConfigureServiceData IT变量</para>
/// </summary>
namespace Siemens.BT.DICP {
  [Serializable]
  internal sealed class ITConfigureServiceData : TBase {
    /// <summary>
    /// Backing values for the accessors below; they start as null and only count as present
    /// together with the matching __isset flag.
    /// </summary>
    private string _authToken;
    private string _origin;
    private DevIdent _devIdent;
    private BaDev _baDev;
    private NwItf _nwItf;
    private TimeSet _timeSet;
    private ITNode _itnode;
    private string _serverAddr;


    /// <summary>
    /// Presence flags, one per field. No method here lowers a flag, so the only way to mark a field
    /// absent again is to assign this public struct directly.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool authToken;
      public bool origin;
      public bool devIdent;
      public bool baDev;
      public bool nwItf;
      public bool timeSet;
      public bool itnode;
      public bool serverAddr;
    }

    public ITConfigureServiceData() {
    }

    public string GetAuthToken() {
      return this._authToken;
    }

    /// <summary>
    /// The flag is raised even when authToken is null; Write and ToString still omit the field
    /// because they also check for null.
    /// </summary>
    public void SetAuthToken(string authToken) {
      this.__isset.authToken = true;
      this._authToken = authToken;
    }

    public string GetOrigin() {
      return this._origin;
    }

    public void SetOrigin(string origin) {
      this.__isset.origin = true;
      this._origin = origin;
    }

    public DevIdent GetDevIdent() {
      return this._devIdent;
    }

    public void SetDevIdent(DevIdent devIdent) {
      this.__isset.devIdent = true;
      this._devIdent = devIdent;
    }

    public BaDev GetBaDev() {
      return this._baDev;
    }

    public void SetBaDev(BaDev baDev) {
      this.__isset.baDev = true;
      this._baDev = baDev;
    }

    public NwItf GetNwItf() {
      return this._nwItf;
    }

    public void SetNwItf(NwItf nwItf) {
      this.__isset.nwItf = true;
      this._nwItf = nwItf;
    }

    public TimeSet GetTimeSet() {
      return this._timeSet;
    }

    public void SetTimeSet(TimeSet timeSet) {
      this.__isset.timeSet = true;
      this._timeSet = timeSet;
    }

    public ITNode GetItnode() {
      return this._itnode;
    }

    public void SetItnode(ITNode itnode) {
      this.__isset.itnode = true;
      this._itnode = itnode;
    }

    public string GetServerAddr() {
      return this._serverAddr;
    }

    public void SetServerAddr(string serverAddr) {
      this.__isset.serverAddr = true;
      this._serverAddr = serverAddr;
    }

    /// <summary>
    /// Reads field headers until a Stop marker and dispatches on the field ID. A field with an
    /// unknown ID or an unexpected wire type is skipped, leaving that member and its flag as they
    /// were. Fields absent from the stream keep any earlier value, so reading into a reused
    /// instance can mix old and new data. Example: a stream holding ID 2 as String and ID 8 as I32
    /// sets only origin, and ID 8 is skipped.
    /// </summary>
    public void Read(TProtocol iprot) {
      // Paired with the decrement in finally, so the protocol's depth count is restored even if
      // decoding throws, which lets the protocol bound how deeply structs nest inside structs.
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
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SetOrigin(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                // A new DevIdent is stored first and then filled in place, so its flag is set
                // before its contents are read; if that inner Read throws, the partly filled
                // object stays attached.
                SetDevIdent(new DevIdent());
                GetDevIdent().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Struct) {
                SetBaDev(new BaDev());
                GetBaDev().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Struct) {
                SetNwItf(new NwItf());
                GetNwItf().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Struct) {
                SetTimeSet(new TimeSet());
                GetTimeSet().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Struct) {
                SetItnode(new ITNode());
                GetItnode().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.String) {
                SetServerAddr(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped rather than rejected, so a stream carrying fields this type
            // does not define can still be read.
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
        TStruct struc = new TStruct("ITConfigureServiceData");
        oprot.WriteStructBegin(struc);
        // One header object serves every field; each header is written out before its Name, Type
        // and ID are overwritten for the next field.
        TField field = new TField();
        if (GetAuthToken() != null && __isset.authToken) {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthToken());
          oprot.WriteFieldEnd();
        }
        if (GetOrigin() != null && __isset.origin) {
          field.Name = "origin";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetOrigin());
          oprot.WriteFieldEnd();
        }
        if (GetDevIdent() != null && __isset.devIdent) {
          field.Name = "devIdent";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          GetDevIdent().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetBaDev() != null && __isset.baDev) {
          field.Name = "baDev";
          field.Type = TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          GetBaDev().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetNwItf() != null && __isset.nwItf) {
          field.Name = "nwItf";
          field.Type = TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          GetNwItf().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetTimeSet() != null && __isset.timeSet) {
          field.Name = "timeSet";
          field.Type = TType.Struct;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          GetTimeSet().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetItnode() != null && __isset.itnode) {
          field.Name = "itnode";
          field.Type = TType.Struct;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          GetItnode().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetServerAddr() != null && __isset.serverAddr) {
          field.Name = "serverAddr";
          field.Type = TType.String;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetServerAddr());
          oprot.WriteFieldEnd();
        }
        // Marks the end of the struct; a reader's field loop, like the one in Read, stops only
        // when it sees this marker.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      } finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a one-line summary of flagged, non-null fields in ID order, with __first keeping the
    /// separator off the first entry. Example: with only origin "a" and serverAddr "b" set, the
    /// result is ITConfigureServiceData(Origin: a, ServerAddr: b), and with nothing set it is
    /// ITConfigureServiceData().
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ITConfigureServiceData(");
      bool __first = true;
      if (GetAuthToken() != null && __isset.authToken) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AuthToken: ");
        __sb.Append(GetAuthToken());
      }
      if (GetOrigin() != null && __isset.origin) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Origin: ");
        __sb.Append(GetOrigin());
      }
      if (GetDevIdent() != null && __isset.devIdent) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DevIdent: ");
        __sb.Append(GetDevIdent() == null ? "<null>" : GetDevIdent().ToString());
      }
      if (GetBaDev() != null && __isset.baDev) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("BaDev: ");
        __sb.Append(GetBaDev() == null ? "<null>" : GetBaDev().ToString());
      }
      if (GetNwItf() != null && __isset.nwItf) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NwItf: ");
        __sb.Append(GetNwItf() == null ? "<null>" : GetNwItf().ToString());
      }
      if (GetTimeSet() != null && __isset.timeSet) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TimeSet: ");
        __sb.Append(GetTimeSet() == null ? "<null>" : GetTimeSet().ToString());
      }
      if (GetItnode() != null && __isset.itnode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ITNode: ");
        __sb.Append(GetItnode() == null ? "<null>" : GetItnode().ToString());
      }
      if (GetServerAddr() != null && __isset.serverAddr) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ServerAddr: ");
        __sb.Append(GetServerAddr());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
