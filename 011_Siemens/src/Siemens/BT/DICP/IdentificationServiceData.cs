/*
 * Holds the identification service data message as fourteen optional fields and converts it to and
 * from the Thrift wire format. Each setter stores a value and raises the matching flag in __isset.
 * Read fills the object through those same setters as fields arrive, Write emits only flagged
 * fields in field-ID order, and ToString prints the same subset. The flags are the shared state
 * that decides what counts as present. They are raised by the setters and no method in this class
 * lowers them, so one instance reused for several reads keeps fields from earlier messages.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  /// <summary>
  ///  <para>DTO class of the short identification service data.</para>
  /// </summary>
  [Serializable]
  internal sealed class IdentificationServiceData : TBase
  {
    /// <summary>
    /// Backing values for fields 1 to 14 of the message, in wire-ID order. Each is meaningful only
    /// when its __isset flag is raised, because references stay null and value types stay 0 until
    /// set.
    /// </summary>
    private string _authToken;
    private string _origin;
    /// <summary>
    /// _reason and _utctime are value types, so 0 is both their default and a legal value; only the
    /// flag tells an explicit 0 from an absent field.
    /// </summary>
    private int _reason;
    private DevIdent _devIdent;
    private BaDevData _baDev;
    private DevInfo _devInfo;
    private Lan _lanItf;
    private Rs485 _rs485Itf;
    private URIData _uridata;
    private long _utctime;
    private LanIPv6 _lanv6Itf;
    private DICPServicesSupported _servicessupported;
    private FDTEntry _fd;
    private ITNode _itNode;
    /// <summary>
    /// Public and writable, so a caller can lower a flag directly to drop that field from Write and
    /// ToString while the stored value stays in place.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool authToken;
      public bool origin;
      public bool reason;
      public bool devIdent;
      public bool baDev;
      public bool devInfo;
      public bool lanItf;
      public bool rs485Itf;
      public bool uridata;
      public bool utctime;
      public bool lanv6Itf;
      public bool servicessupported;
      public bool fd;
      public bool itNode;
    }

    public IdentificationServiceData() {
    }

    public string

    GetAuthToken() {
      return this._authToken;
    }

    /// <summary>
    /// Raises the flag even when value is null. Write and ToString also test for null, so after
    /// SetAuthToken(null) field 1 is left out rather than written.
    /// </summary>
    public void

    SetAuthToken(string value) {
      this.__isset.authToken = true;
      this._authToken = value;
    }

    public string

    GetOrigin() {
      return this._origin;
    }

    public void

    SetOrigin(string value) {
      this.__isset.origin = true;
      this._origin = value;
    }

    public int

    GetReason() {
      return this._reason;
    }

    /// <summary>
    /// No range check: any int is stored and flagged. SetReason(0) makes Write emit field 3 with
    /// value 0, whereas never calling it omits field 3 altogether.
    /// </summary>
    public void

    SetReason(int value) {
      this.__isset.reason = true;
      this._reason = value;
    }

    public global::Siemens.BT.DICP.DevIdent

    GetDevIdent() {
      return this._devIdent;
    }

    public void

    SetDevIdent(global::Siemens.BT.DICP.DevIdent value) {
      this.__isset.devIdent = true;
      this._devIdent = value;
    }

    public global::Siemens.BT.DICP.BaDevData

    GetBaDev() {
      return this._baDev;
    }

    public void

    SetBaDev(global::Siemens.BT.DICP.BaDevData value) {
      this.__isset.baDev = true;
      this._baDev = value;
    }

    public global::Siemens.BT.DICP.DevInfo

    GetDevInfo() {
      return this._devInfo;
    }

    public void

    SetDevInfo(global::Siemens.BT.DICP.DevInfo value) {
      this.__isset.devInfo = true;
      this._devInfo = value;
    }

    public global::Siemens.BT.DICP.Lan

    GetLanItf() {
      return this._lanItf;
    }

    public void

    SetLanItf(global::Siemens.BT.DICP.Lan value) {
      this.__isset.lanItf = true;
      this._lanItf = value;
    }

    public global::Siemens.BT.DICP.Rs485

    GetRs485Itf() {
      return this._rs485Itf;
    }

    public void

    SetRs485Itf(global::Siemens.BT.DICP.Rs485 value) {
      this.__isset.rs485Itf = true;
      this._rs485Itf = value;
    }

    public global::Siemens.BT.DICP.URIData

    GetUridata() {
      return this._uridata;
    }

    public void

    SetUridata(global::Siemens.BT.DICP.URIData value) {
      this.__isset.uridata = true;
      this._uridata = value;
    }

    public long

    GetUtctime() {
      return this._utctime;
    }

    /// <summary>
    /// Stores the long exactly as given; no unit or epoch conversion happens here, and once flagged
    /// a 0 is written like any other value.
    /// </summary>
    public void

    SetUtctime(long value) {
      this.__isset.utctime = true;
      this._utctime = value;
    }

    public global::Siemens.BT.DICP.LanIPv6

    GetLanv6Itf() {
      return this._lanv6Itf;
    }

    public void

    SetLanv6Itf(global::Siemens.BT.DICP.LanIPv6 value) {
      this.__isset.lanv6Itf = true;
      this._lanv6Itf = value;
    }

    public global::Siemens.BT.DICP.DICPServicesSupported

    GetServicesSupported() {
      return this._servicessupported;
    }

    public void

    SetServicesSupported(global::Siemens.BT.DICP.DICPServicesSupported value) {
      this.__isset.servicessupported = true;
      this._servicessupported = value;
    }

    public global::Siemens.BT.DICP.FDTEntry

    GetFd() {
      return this._fd;
    }

    public void

    SetFd(global::Siemens.BT.DICP.FDTEntry value) {
      this.__isset.fd = true;
      this._fd = value;
    }

    public global::Siemens.BT.DICP.ITNode

    GetItNode() {
      return this._itNode;
    }

    public void

    SetItNode(global::Siemens.BT.DICP.ITNode value) {
      this.__isset.itNode = true;
      this._itNode = value;
    }


    /// <summary>
    /// Fills this instance from iprot by reading field headers until the Stop marker, dispatching
    /// on field ID and storing each value through its setter so the matching flag is raised.
    /// Nothing is cleared first: fields absent from the message keep their earlier values and
    /// flags, and a field ID that occurs twice ends with the later value.
    /// </summary>
    public void

    Read(global::Thrift.Protocol.TProtocol iprot) {
      // Counts one nesting level on the protocol, which checks the count against its recursion
      // limit. Nested struct reads below add their own levels, and the finally block gives this
      // one back even if reading throws.
      iprot.IncrementRecursionDepth();
      try {
        global::Thrift.Protocol.TField field = default (global::Thrift.Protocol.TField);
        iprot.ReadStructBegin();

        while (true) {
          field = iprot.ReadFieldBegin();

          // Stop ends the field list; it is what Write's WriteFieldStop produces, and without this
          // break the loop would keep reading past the end of the struct.
          if (field.Type == global::Thrift.Protocol.TType.Stop) {
            break;
          }

          // A known ID whose wire type differs from the expected one is skipped rather than
          // converted, so that field stays as it was. For example, field 3 arriving as I64 leaves
          // reason unflagged.
          switch (field.ID) {
            case 1:
              if (field.Type == global::Thrift.Protocol.TType.String) {
                this.SetAuthToken(iprot.ReadString());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 2:
              if (field.Type == global::Thrift.Protocol.TType.String) {
                this.SetOrigin(iprot.ReadString());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 3:
              if (field.Type == global::Thrift.Protocol.TType.I32) {
                this.SetReason(iprot.ReadI32());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 4:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                // The new DevIdent is attached and flagged before its own Read runs, so if that
                // Read throws, this object already holds a partly read DevIdent. Fields 5 to 9 and
                // 11 to 14 follow the same order.
                this.SetDevIdent(new global::Siemens.BT.DICP.DevIdent());
                this.GetDevIdent().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 5:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetBaDev(new global::Siemens.BT.DICP.BaDevData());
                this.GetBaDev().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 6:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetDevInfo(new global::Siemens.BT.DICP.DevInfo());
                this.GetDevInfo().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 7:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetLanItf(new global::Siemens.BT.DICP.Lan());
                this.GetLanItf().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 8:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetRs485Itf(new global::Siemens.BT.DICP.Rs485());
                this.GetRs485Itf().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 9:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetUridata(new global::Siemens.BT.DICP.URIData());
                this.GetUridata().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 10:
              if (field.Type == global::Thrift.Protocol.TType.I64) {
                this.SetUtctime(iprot.ReadI64());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 11:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetLanv6Itf(new global::Siemens.BT.DICP.LanIPv6());
                this.GetLanv6Itf().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 12:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetServicesSupported(new global::Siemens.BT.DICP.DICPServicesSupported());
                this.GetServicesSupported().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 13:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetFd(new global::Siemens.BT.DICP.FDTEntry());
                this.GetFd().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 14:
              if (field.Type == global::Thrift.Protocol.TType.Struct) {
                this.SetItNode(new global::Siemens.BT.DICP.ITNode());
                this.GetItNode().Read(iprot);
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            // IDs outside 1 to 14 are skipped whole, so messages carrying extra fields still read.
            // Those fields are not kept, so they are absent when the object is written again.
            default:
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }

          // Paired with ReadFieldBegin for every field, skipped ones included, as the protocol
          // expects.
          iprot.ReadFieldEnd();
        }

        iprot.ReadStructEnd();
      }
      finally {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the flagged fields in ascending ID order 1 to 14, then the stop marker. Reference
    /// fields go out only when flagged and non-null; reason and utctime need only the flag. A
    /// single TField value is reused, so Name, Type and ID are all reassigned before each
    /// WriteFieldBegin.
    /// </summary>
    public void

    Write(global::Thrift.Protocol.TProtocol oprot) {
      // Same depth bookkeeping as in Read; each nested struct Write below adds its own level.
      oprot.IncrementRecursionDepth();
      try {
        global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("IdentificationServiceData");
        oprot.WriteStructBegin(struc);
        global::Thrift.Protocol.TField field = default (global::Thrift.Protocol.TField);

        // Both tests matter: the flag says the field was set, and the null test keeps a flagged
        // null from reaching WriteString.
        if (this.GetAuthToken() != null && this.__isset.authToken) {
          field.Name = "authToken";
          field.Type = global::Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetAuthToken());
          oprot.WriteFieldEnd();
        }

        if (this.GetOrigin() != null && this.__isset.origin) {
          field.Name = "origin";
          field.Type = global::Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetOrigin());
          oprot.WriteFieldEnd();
        }

        // Value fields have no null test, so a flagged 0 is written. After SetReason(0), the
        // output carries field 3 as I32 0.
        if (this.__isset.reason) {
          field.Name = "reason";
          field.Type = global::Thrift.Protocol.TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetReason());
          oprot.WriteFieldEnd();
        }

        if (this.GetDevIdent() != null && this.__isset.devIdent) {
          field.Name = "devIdent";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          // The nested struct writes its own struct begin, fields and stop marker between this
          // field's begin and end.
          this.GetDevIdent().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.GetBaDev() != null && this.__isset.baDev) {
          field.Name = "baDev";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          this.GetBaDev().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.GetDevInfo() != null && this.__isset.devInfo) {
          field.Name = "devInfo";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          this.GetDevInfo().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.GetLanItf() != null && this.__isset.lanItf) {
          field.Name = "lanItf";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          this.GetLanItf().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.GetRs485Itf() != null && this.__isset.rs485Itf) {
          field.Name = "rs485Itf";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          this.GetRs485Itf().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.GetUridata() != null && this.__isset.uridata) {
          field.Name = "uridata";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          this.GetUridata().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.__isset.utctime) {
          field.Name = "utctime";
          field.Type = global::Thrift.Protocol.TType.I64;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteI64(this.GetUtctime());
          oprot.WriteFieldEnd();
        }

        if (this.GetLanv6Itf() != null && this.__isset.lanv6Itf) {
          field.Name = "lanv6Itf";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          this.GetLanv6Itf().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.GetServicesSupported() != null && this.__isset.servicessupported) {
          field.Name = "servicessupported";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          this.GetServicesSupported().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.GetFd() != null && this.__isset.fd) {
          field.Name = "fd";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          this.GetFd().Write(oprot);
          oprot.WriteFieldEnd();
        }

        if (this.GetItNode() != null && this.__isset.itNode) {
          field.Name = "itNode";
          field.Type = global::Thrift.Protocol.TType.Struct;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          this.GetItNode().Write(oprot);
          oprot.WriteFieldEnd();
        }

        // The stop marker is what ends the field loop in Read; without it a reader would run on
        // into whatever data follows.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a text form that lists only the fields Write would emit, in the same order, as name:
    /// value pairs separated by ", ". Strings go in unquoted and nested structs use their own
    /// ToString. For example, with origin "A" and reason 3 set, the result is
    /// IdentificationServiceData(origin: A, reason: 3).
    /// </summary>
    public override string

    ToString() {
      StringBuilder sb = new StringBuilder("IdentificationServiceData(");
      // Suppresses the separator before the first printed field, whichever field that turns out to
      // be.
      bool first = true;

      if (this.GetAuthToken() != null && this.__isset.authToken) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("authToken: ");
        sb.Append(this.GetAuthToken());
      }

      if (this.GetOrigin() != null && this.__isset.origin) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("origin: ");
        sb.Append(this.GetOrigin());
      }

      if (this.__isset.reason) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("reason: ");
        sb.Append(this.GetReason());
      }

      if (this.GetDevIdent() != null && this.__isset.devIdent) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("devIdent: ");
        sb.Append(this.GetDevIdent() == null ? "<null>" : this.GetDevIdent().ToString());
      }

      if (this.GetBaDev() != null && this.__isset.baDev) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("baDev: ");
        sb.Append(this.GetBaDev() == null ? "<null>" : this.GetBaDev().ToString());
      }

      if (this.GetDevInfo() != null && this.__isset.devInfo) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("devInfo: ");
        sb.Append(this.GetDevInfo() == null ? "<null>" : this.GetDevInfo().ToString());
      }

      if (this.GetLanItf() != null && this.__isset.lanItf) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("lanItf: ");
        sb.Append(this.GetLanItf() == null ? "<null>" : this.GetLanItf().ToString());
      }

      if (this.GetRs485Itf() != null && this.__isset.rs485Itf) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("rs485Itf: ");
        sb.Append(this.GetRs485Itf() == null ? "<null>" : this.GetRs485Itf().ToString());
      }

      if (this.GetUridata() != null && this.__isset.uridata) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("uridata: ");
        sb.Append(this.GetUridata() == null ? "<null>" : this.GetUridata().ToString());
      }

      if (this.__isset.utctime) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("utctime: ");
        // Printed as the raw number with no date formatting.
        sb.Append(this.GetUtctime());
      }

      if (this.GetLanv6Itf() != null && this.__isset.lanv6Itf) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("lanv6Itf: ");
        sb.Append(this.GetLanv6Itf() == null ? "<null>" : this.GetLanv6Itf().ToString());
      }

      if (this.GetServicesSupported() != null && this.__isset.servicessupported) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("servicessupported: ");
        sb.Append(this.GetServicesSupported() == null ? "<null>" : this.GetServicesSupported().ToString());
      }

      if (this.GetFd() != null && this.__isset.fd) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("fd: ");
        sb.Append(this.GetFd() == null ? "<null>" : this.GetFd().ToString());
      }

      if (this.GetItNode() != null && this.__isset.itNode) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("itNode: ");
        sb.Append(this.GetItNode() == null ? "<null>" : this.GetItNode().ToString());
      }

      sb.Append(')');
      return sb.ToString();
    }

  }

}
