/*
 * Holds a LONport record of seven optional fields, two strings and five ints, and converts it to
 * and from the Thrift wire format. The setters store a value and raise its flag in __isset. Read
 * fills the record through those setters, Write emits only flagged fields in ID order 1 to 7
 * followed by a stop marker, and ToString prints the same subset. No method here lowers a flag, so
 * a reused instance keeps fields from earlier reads.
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
  ///  <para>Object defines a LON port interface.</para>
  /// </summary>
  [Serializable]
  internal sealed class LONport : TBase
  {
    private string _pid;
    private string _nwRef;
    /// <summary>
    /// The five int fields default to 0, and 0 may be a real value, so only their flags separate an
    /// explicit 0 from an absent field.
    /// </summary>
    private int _nwNb;
    private int _domain;
    private int _channel;
    private int _subnet;
    private int _node;
    /// <summary>
    /// Public and writable; lowering a flag drops that field from Write and ToString while the
    /// stored value stays.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool pid;
      public bool nwRef;
      public bool nwNb;
      public bool domain;
      public bool channel;
      public bool subnet;
      public bool node;
    }

    public LONport() {
    }

    public string

    GetPid() {
      return this._pid;
    }

    /// <summary>
    /// Raises the flag even for null; Write and ToString still leave a null pid out because they
    /// also test for null.
    /// </summary>
    public void

    SetPid(string value) {
      this.__isset.pid = true;
      this._pid = value;
    }

    public string

    GetNwRef() {
      return this._nwRef;
    }

    public void

    SetNwRef(string value) {
      this.__isset.nwRef = true;
      this._nwRef = value;
    }

    public int

    GetNwNb() {
      return this._nwNb;
    }

    /// <summary>
    /// No range check here or in the other int setters: every value, negatives included, is stored
    /// and later written as I32.
    /// </summary>
    public void

    SetNwNb(int value) {
      this.__isset.nwNb = true;
      this._nwNb = value;
    }

    public int

    GetDomain() {
      return this._domain;
    }

    public void

    SetDomain(int value) {
      this.__isset.domain = true;
      this._domain = value;
    }

    public int

    GetChannel() {
      return this._channel;
    }

    public void

    SetChannel(int value) {
      this.__isset.channel = true;
      this._channel = value;
    }

    public int

    GetSubnet() {
      return this._subnet;
    }

    public void

    SetSubnet(int value) {
      this.__isset.subnet = true;
      this._subnet = value;
    }

    public int

    GetNode() {
      return this._node;
    }

    public void

    SetNode(int value) {
      this.__isset.node = true;
      this._node = value;
    }


    /// <summary>
    /// Reads field headers until Stop and stores each known field through its setter. Nothing is
    /// cleared first, so absent fields keep their earlier values and flags, and a repeated ID ends
    /// with the later value.
    /// </summary>
    public void

    Read(global::Thrift.Protocol.TProtocol iprot) {
      // Counts a nesting level against the protocol's recursion limit; the finally block gives it
      // back even if reading throws.
      iprot.IncrementRecursionDepth();
      try {
        global::Thrift.Protocol.TField field = default (global::Thrift.Protocol.TField);
        iprot.ReadStructBegin();

        while (true) {
          field = iprot.ReadFieldBegin();

          if (field.Type == global::Thrift.Protocol.TType.Stop) {
            break;
          }

          // A known ID with an unexpected wire type is skipped and stays as it was. For example,
          // field 4 arriving as String leaves domain unflagged, or at its previous value.
          switch (field.ID) {
            case 1:
              if (field.Type == global::Thrift.Protocol.TType.String) {
                this.SetPid(iprot.ReadString());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 2:
              if (field.Type == global::Thrift.Protocol.TType.String) {
                this.SetNwRef(iprot.ReadString());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 3:
              if (field.Type == global::Thrift.Protocol.TType.I32) {
                this.SetNwNb(iprot.ReadI32());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 4:
              if (field.Type == global::Thrift.Protocol.TType.I32) {
                this.SetDomain(iprot.ReadI32());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 5:
              if (field.Type == global::Thrift.Protocol.TType.I32) {
                this.SetChannel(iprot.ReadI32());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 6:
              if (field.Type == global::Thrift.Protocol.TType.I32) {
                this.SetSubnet(iprot.ReadI32());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            case 7:
              if (field.Type == global::Thrift.Protocol.TType.I32) {
                this.SetNode(iprot.ReadI32());
              } else {
                global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }

              break;

            // Unknown IDs are skipped whole, so the record still reads when extra fields are
            // present; those fields are not kept for a later Write.
            default:
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }

          iprot.ReadFieldEnd();
        }

        iprot.ReadStructEnd();
      }
      finally {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Emits pid and nwRef only when they are flagged and non-null, and the five ints whenever they
    /// are flagged, all in ID order. It then writes the stop marker that ends Read's loop. The
    /// single TField is fully reassigned before each field.
    /// </summary>
    public void

    Write(global::Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("LONport");
        oprot.WriteStructBegin(struc);
        global::Thrift.Protocol.TField field = default (global::Thrift.Protocol.TField);

        if (this.GetPid() != null && this.__isset.pid) {
          field.Name = "pid";
          field.Type = global::Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetPid());
          oprot.WriteFieldEnd();
        }

        if (this.GetNwRef() != null && this.__isset.nwRef) {
          field.Name = "nwRef";
          field.Type = global::Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetNwRef());
          oprot.WriteFieldEnd();
        }

        // A flagged 0 is written like any other value; after SetNwNb(0), field 3 goes out as I32
        // 0.
        if (this.__isset.nwNb) {
          field.Name = "nwNb";
          field.Type = global::Thrift.Protocol.TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetNwNb());
          oprot.WriteFieldEnd();
        }

        if (this.__isset.domain) {
          field.Name = "domain";
          field.Type = global::Thrift.Protocol.TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDomain());
          oprot.WriteFieldEnd();
        }

        if (this.__isset.channel) {
          field.Name = "channel";
          field.Type = global::Thrift.Protocol.TType.I32;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetChannel());
          oprot.WriteFieldEnd();
        }

        if (this.__isset.subnet) {
          field.Name = "subnet";
          field.Type = global::Thrift.Protocol.TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetSubnet());
          oprot.WriteFieldEnd();
        }

        if (this.__isset.node) {
          field.Name = "node";
          field.Type = global::Thrift.Protocol.TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetNode());
          oprot.WriteFieldEnd();
        }

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists the same fields Write would emit, in the same order, as name: value pairs separated by
    /// ", ". With only domain 1 and node 5 set, the result is LONport(domain: 1, node: 5). Strings
    /// appear unquoted.
    /// </summary>
    public override string

    ToString() {
      StringBuilder sb = new StringBuilder("LONport(");
      // Suppresses the separator before the first printed field, whichever field comes first.
      bool first = true;

      if (this.GetPid() != null && this.__isset.pid) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("pid: ");
        sb.Append(this.GetPid());
      }

      if (this.GetNwRef() != null && this.__isset.nwRef) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("nwRef: ");
        sb.Append(this.GetNwRef());
      }

      if (this.__isset.nwNb) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("nwNb: ");
        sb.Append(this.GetNwNb());
      }

      if (this.__isset.domain) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("domain: ");
        sb.Append(this.GetDomain());
      }

      if (this.__isset.channel) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("channel: ");
        sb.Append(this.GetChannel());
      }

      if (this.__isset.subnet) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("subnet: ");
        sb.Append(this.GetSubnet());
      }

      if (this.__isset.node) {
        if (!first) {
          sb.Append(", ");
        }

        first = false;
        sb.Append("node: ");
        sb.Append(this.GetNode());
      }

      sb.Append(')');
      return sb.ToString();
    }

  }

}
