/*
 * Carries the settings of one port (two strings, two integers and three nested BDT, FDT and
 * FDTEntry structures) and serializes them with Thrift. Each setter flags its field in __isset.
 * Read fills fields by IDs 1 to 7 through those setters, constructing each nested structure before
 * handing off to its own Read. Write and ToString walk the same fields in ID order and emit only
 * those whose flag is set and, for reference types, whose value is non-null. Field IDs and wire
 * types must match on both sides, since the reader skips a field whose type differs.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;


namespace Siemens.BT.DICP
{
    [Serializable]
    internal sealed class IPport : TBase
    {
        private string _pid;
        private string _nwRef;
        private int _nwNb;
        private int _udpPort;
        private BDT _bdt;
        private FDT _fdt;
        private FDTEntry _fd;

        /// <summary>
        /// Presence flags, all false on a new instance. The integer fields nwNb and udpPort rely on
        /// these alone, since an int can't be null.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset {
            public bool pid;
            public bool nwRef;
            public bool nwNb;
            public bool udpPort;
            public bool bdt;
            public bool fdt;
            public bool fd;
        }

        public IPport() {
        }

        public string GetPid() {
            return this._pid;
        }

        /// <summary>
        /// Like every setter here, this flags the field even when value is null. Write still omits
        /// a null string, so the flag alone doesn't guarantee output.
        /// </summary>
        public void SetPid(string value) {
            this.__isset.pid = true;
            this._pid = value;
        }

        public string GetNwRef() {
            return this._nwRef;
        }

        public void SetNwRef(string value) {
            this.__isset.nwRef = true;
            this._nwRef = value;
        }

        public int GetNwNb() {
            return this._nwNb;
        }

        public void SetNwNb(int value) {
            this.__isset.nwNb = true;
            this._nwNb = value;
        }

        public int GetUdpPort() {
            return this._udpPort;
        }

        public void SetUdpPort(int value) {
            this.__isset.udpPort = true;
            this._udpPort = value;
        }

        public BDT GetBdt() {
            return this._bdt;
        }

        public void SetBdt(BDT value) {
            this.__isset.bdt = true;
            this._bdt = value;
        }

        public FDT GetFdt() {
            return this._fdt;
        }

        public void SetFdt(FDT value) {
            this.__isset.fdt = true;
            this._fdt = value;
        }

        public FDTEntry GetFd() {
            return this._fd;
        }

        public void SetFd(FDTEntry value) {
            this.__isset.fd = true;
            this._fd = value;
        }

        /// <summary>
        /// Loops over incoming fields until the Stop marker, matching on ID and checking the wire
        /// type. Any unknown ID or wrong type is skipped, so input carrying extra fields is still
        /// accepted.
        /// </summary>
        public void Read (TProtocol protocol)
		{
			// Raises the protocol's nesting depth for the duration of this struct; the finally
			// block lowers it again even if a read throws.
			protocol.IncrementRecursionDepth();
			try
			{
				protocol.ReadStructBegin();
				while (true)
				{
					TField field = protocol.ReadFieldBegin();
					if (field.Type == TType.Stop) { 
						break;
					}
					// The field ID, not the arrival order, decides where a value goes, so fields
					// may come in any order.
					switch (field.ID) {
						case 1:
							if (field.Type == TType.String) {
								this.SetPid(protocol.ReadString());
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 2:
							if (field.Type == TType.String) {
								this.SetNwRef(protocol.ReadString());
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 3:
							if (field.Type == TType.I32) {
								this.SetNwNb(protocol.ReadI32());
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 4:
							if (field.Type == TType.I32) {
								this.SetUdpPort(protocol.ReadI32());
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 5:
							if (field.Type == TType.Struct) {
								// The nested BDT is created and flagged before its content is
								// read. If its Read throws, this object is left holding a partly
								// filled BDT.
								this.SetBdt(new BDT());
								this.GetBdt().Read(protocol);
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 6:
							if (field.Type == TType.Struct) {
								this.SetFdt(new FDT());
								this.GetFdt().Read(protocol);
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 7:
							if (field.Type == TType.Struct) {
								this.SetFd(new FDTEntry());
								this.GetFd().Read(protocol);
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						default: 
						TProtocolUtil.Skip(protocol, field.Type);
							break;
					}
					protocol.ReadFieldEnd();
				}
				protocol.ReadStructEnd();
			}
			finally
			{
				protocol.DecrementRecursionDepth();
			}
		}

        public void Write(TProtocol protocol)
        {
            protocol.IncrementRecursionDepth();
            try
            {
                TStruct structDef = new TStruct(StringTable.bnp(1032859970));
                protocol.WriteStructBegin(structDef);
                // One TField value is reused for every field. Name, Type and ID are all reassigned
                // before each WriteFieldBegin, so nothing carries over between fields.
                TField field = default(TField);
                // Reference fields need both a set flag and a non-null value. For example, after
                // SetPid(null) the flag is true but field 1 is omitted.
                if (this.GetPid() != null && this.__isset.pid) {
                    field.Name = StringTable.bnp(1032859983);
                    field.Type = TType.String;
                    field.ID = 1;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteString(this.GetPid());
                    protocol.WriteFieldEnd();
                }
                if (this.GetNwRef() != null && this.__isset.nwRef) {
                    field.Name = StringTable.bnp(1032860025);
                    field.Type = TType.String;
                    field.ID = 2;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteString(this.GetNwRef());
                    protocol.WriteFieldEnd();
                }
                // Integers are written whenever flagged, including 0. An unset nwNb is left out
                // even though the field holds 0.
                if (this.__isset.nwNb) {
                    field.Name = StringTable.bnp(1032870455);
                    field.Type = TType.I32;
                    field.ID = 3;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteI32(this.GetNwNb());
                    protocol.WriteFieldEnd();
                }
                if (this.__isset.udpPort) {
                    field.Name = StringTable.bnp(1032856852);
                    field.Type = TType.I32;
                    field.ID = 4;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteI32(this.GetUdpPort());
                    protocol.WriteFieldEnd();
                }
                if (this.GetBdt() != null && this.__isset.bdt) {
                    field.Name = StringTable.bnp(1032860005);
                    field.Type = TType.Struct;
                    field.ID = 5;
                    protocol.WriteFieldBegin(field);
                    // The nested struct writes its own begin, fields, stop and end between this
                    // field's begin and end markers.
                    this.GetBdt().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                if (this.GetFdt() != null && this.__isset.fdt) {
                    field.Name = StringTable.bnp(1032860015);
                    field.Type = TType.Struct;
                    field.ID = 6;
                    protocol.WriteFieldBegin(field);
                    this.GetFdt().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                if (this.GetFd() != null && this.__isset.fd) {
                    field.Name = StringTable.bnp(1032859929);
                    field.Type = TType.Struct;
                    field.ID = 7;
                    protocol.WriteFieldBegin(field);
                    this.GetFd().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                // The stop marker is what ends the reader's field loop in Read.
                protocol.WriteFieldStop();
                protocol.WriteStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds a one-line dump: a StringTable prefix, then a label and value for each present
        /// field in Write's order, then a closing parenthesis. flag is true only until the first
        /// field is added, so the separator goes before every field but the first. With nothing
        /// set, the result is just the prefix and ')'.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(StringTable.bnp(1032859906));
            bool flag = true;
            if (this.GetPid() != null && this.__isset.pid) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859952));
                sb.Append(this.GetPid());
            }
            if (this.GetNwRef() != null && this.__isset.nwRef) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859964));
                sb.Append(this.GetNwRef());
            }
            if (this.__isset.nwNb) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032870600));
                sb.Append(this.GetNwNb());
            }
            if (this.__isset.udpPort) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032856878));
                sb.Append(this.GetUdpPort());
            }
            if (this.GetBdt() != null && this.__isset.bdt) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859946));
                // Nested structures are shown through their own ToString, so a dump of this port
                // includes its tables' contents.
                sb.Append((this.GetBdt() == null) ? StringTable.bnp(1032882938) : this.GetBdt().ToString());
            }
            if (this.GetFdt() != null && this.__isset.fdt) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032860118));
                sb.Append((this.GetFdt() == null) ? StringTable.bnp(1032882938) : this.GetFdt().ToString());
            }
            if (this.GetFd() != null && this.__isset.fd) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032860098));
                sb.Append((this.GetFd() == null) ? StringTable.bnp(1032882938) : this.GetFd().ToString());
            }
            sb.Append(')');
            return sb.ToString();
        }
    }
}
