/*
 * Carries the settings of one IPv6 port, ten fields in all, and serializes them with Thrift. These
 * are the same identifying strings and integers as IPport, plus a binding mode, three nested table
 * structures, and nested VMAC and Multicast structures. Setters flag each field in __isset, and
 * Read routes incoming values by field IDs 1 to 10 into those setters, handing nested structures
 * to their own Read. Write and ToString walk the fields in ID order, emitting only those that are
 * flagged and, for reference types, non-null. The pid, nwRef, nwNb and udpPort names come from the
 * same StringTable entries IPport uses, so both types label these fields alike.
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
    internal sealed class IPv6port : TBase
    {
        private string _pid;
        private string _nwRef;
        private int _nwNb;
        private int _udpPort;
        /// <summary>
        /// A plain int with no range check here; any value read from the wire or passed to
        /// SetBindingMode is stored and written unchanged.
        /// </summary>
        private int _bindingMode;
        /// <summary>
        /// The nested tables reuse the BDT, FDT and FDTEntry types that IPport holds at IDs 5 to 7,
        /// but here they sit at IDs 6 to 8, after bindingMode.
        /// </summary>
        private BDT _bdtv6;
        private FDT _fdtv6;
        private FDTEntry _fdv6;
        private VMAC _vmac;
        private Multicast _multicast;

        /// <summary>
        /// Presence flags, all false on a new instance. Because Isset is a struct held in a public
        /// field, callers can also clear a flag directly to drop a field from Write and ToString
        /// without touching the value.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset {
            public bool pid;
            public bool nwRef;
            public bool nwNb;
            public bool udpPort;
            public bool bindingMode;
            public bool bdtv6;
            public bool fdtv6;
            public bool fdv6;
            public bool vmac;
            public bool multicast;
        }

        public IPv6port() {
        }

        public string GetPid() {
            return this._pid;
        }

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

        public int GetBindingMode() {
            return this._bindingMode;
        }

        /// <summary>
        /// Flags bindingMode even for 0, so a mode of 0 that was set is sent while an unset one is
        /// omitted.
        /// </summary>
        public void SetBindingMode(int value) {
            this.__isset.bindingMode = true;
            this._bindingMode = value;
        }

        public BDT GetBdtv6() {
            return this._bdtv6;
        }

        public void SetBdtv6(BDT value) {
            this.__isset.bdtv6 = true;
            this._bdtv6 = value;
        }

        public FDT GetFdtv6() {
            return this._fdtv6;
        }

        public void SetFdtv6(FDT value) {
            this.__isset.fdtv6 = true;
            this._fdtv6 = value;
        }

        public FDTEntry GetFdv6() {
            return this._fdv6;
        }

        public void SetFdv6(FDTEntry value) {
            this.__isset.fdv6 = true;
            this._fdv6 = value;
        }

        public VMAC GetVmac() {
            return this._vmac;
        }

        /// <summary>
        /// Stores the reference as given. A null value still marks vmac present, but Write leaves
        /// it out.
        /// </summary>
        public void SetVmac(VMAC value) {
            this.__isset.vmac = true;
            this._vmac = value;
        }

        public Multicast GetMulticast() {
            return this._multicast;
        }

        public void SetMulticast(Multicast value) {
            this.__isset.multicast = true;
            this._multicast = value;
        }

        /// <summary>
        /// Reads fields until the Stop marker in whatever order they arrive, routing by ID. Unknown
        /// IDs and known IDs with the wrong wire type are skipped. Fields missing from the input
        /// keep their previous value and flag on this object.
        /// </summary>
        public void Read (TProtocol protocol)
		{
			// Depth is raised before any nested struct is read and lowered in finally, so an
			// exception from a nested VMAC or Multicast read still leaves the protocol's counter
			// balanced.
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
							// bindingMode must arrive as I32. If it is sent under another type it
							// is skipped, and the flag stays as it was.
							if (field.Type == TType.I32) {
								this.SetBindingMode(protocol.ReadI32());
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 6:
							if (field.Type == TType.Struct) {
								this.SetBdtv6(new BDT());
								this.GetBdtv6().Read(protocol);
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 7:
							if (field.Type == TType.Struct) {
								this.SetFdtv6(new FDT());
								this.GetFdtv6().Read(protocol);
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 8:
							if (field.Type == TType.Struct) {
								this.SetFdv6(new FDTEntry());
								this.GetFdv6().Read(protocol);
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 9:
							if (field.Type == TType.Struct) {
								// The new VMAC is assigned and flagged before its Read runs, so a
								// read failure leaves a partly filled VMAC attached to this port.
								this.SetVmac(new VMAC());
								this.GetVmac().Read(protocol);
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 10:
							if (field.Type == TType.Struct) {
								this.SetMulticast(new Multicast());
								this.GetMulticast().Read(protocol);
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						// Any ID outside 1 to 10 lands here and is skipped, leaving this object
						// unchanged.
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

        /// <summary>
        /// Writes fields in ascending ID order, each framed by WriteFieldBegin and WriteFieldEnd,
        /// then a stop marker that ends the reading side's field loop.
        /// </summary>
        public void Write(TProtocol protocol)
        {
            protocol.IncrementRecursionDepth();
            try
            {
                TStruct structDef = new TStruct(StringTable.bnp(1032860109));
                protocol.WriteStructBegin(structDef);
                // A single TField is reused. Every branch resets Name, Type and ID before writing,
                // so no branch's values leak into the next as long as all three stay assigned.
                TField field = default(TField);
                // Strings need both a set flag and a non-null value. After SetPid(null) the flag
                // is true, but field 1 is left out.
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
                // Integer fields depend on the flag alone. For example, with only SetUdpPort(5000)
                // called, field 4 is written and fields 3 and 5 are skipped, though both hold 0.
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
                if (this.__isset.bindingMode) {
                    field.Name = StringTable.bnp(1032860156);
                    field.Type = TType.I32;
                    field.ID = 5;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteI32(this.GetBindingMode());
                    protocol.WriteFieldEnd();
                }
                if (this.GetBdtv6() != null && this.__isset.bdtv6) {
                    field.Name = StringTable.bnp(1032860142);
                    field.Type = TType.Struct;
                    field.ID = 6;
                    protocol.WriteFieldBegin(field);
                    // Each nested structure writes its own begin, fields, stop and end inside this
                    // field's markers.
                    this.GetBdtv6().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                if (this.GetFdtv6() != null && this.__isset.fdtv6) {
                    field.Name = StringTable.bnp(1032860058);
                    field.Type = TType.Struct;
                    field.ID = 7;
                    protocol.WriteFieldBegin(field);
                    this.GetFdtv6().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                if (this.GetFdv6() != null && this.__isset.fdv6) {
                    field.Name = StringTable.bnp(1032860038);
                    field.Type = TType.Struct;
                    field.ID = 8;
                    protocol.WriteFieldBegin(field);
                    this.GetFdv6().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                if (this.GetVmac() != null && this.__isset.vmac) {
                    field.Name = StringTable.bnp(1032860081);
                    field.Type = TType.Struct;
                    field.ID = 9;
                    protocol.WriteFieldBegin(field);
                    this.GetVmac().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                if (this.GetMulticast() != null && this.__isset.multicast) {
                    field.Name = StringTable.bnp(1032860092);
                    field.Type = TType.Struct;
                    field.ID = 10;
                    protocol.WriteFieldBegin(field);
                    this.GetMulticast().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                protocol.WriteFieldStop();
                protocol.WriteStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Produces a one-line dump: a StringTable prefix, then a label and value for each present
        /// field in ID order, then ')'. flag is true only until the first field is appended, so the
        /// separator goes before every field but the first. For example, with only nwNb and udpPort
        /// set, the output is the prefix, the nwNb label and value, the separator, the udpPort
        /// label and value, then ')'.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(StringTable.bnp(1032860076));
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
            if (this.__isset.bindingMode) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859740));
                sb.Append(this.GetBindingMode());
            }
            if (this.GetBdtv6() != null && this.__isset.bdtv6) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859760));
                // Nested values are rendered through their own ToString, so the contents of the
                // tables, VMAC and Multicast appear inline.
                sb.Append((this.GetBdtv6() == null) ? StringTable.bnp(1032882938) : this.GetBdtv6().ToString());
            }
            if (this.GetFdtv6() != null && this.__isset.fdtv6) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859774));
                sb.Append((this.GetFdtv6() == null) ? StringTable.bnp(1032882938) : this.GetFdtv6().ToString());
            }
            if (this.GetFdv6() != null && this.__isset.fdv6) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859756));
                sb.Append((this.GetFdv6() == null) ? StringTable.bnp(1032882938) : this.GetFdv6().ToString());
            }
            if (this.GetVmac() != null && this.__isset.vmac) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859673));
                sb.Append((this.GetVmac() == null) ? StringTable.bnp(1032882938) : this.GetVmac().ToString());
            }
            if (this.GetMulticast() != null && this.__isset.multicast) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032859654));
                sb.Append((this.GetMulticast() == null) ? StringTable.bnp(1032882938) : this.GetMulticast().ToString());
            }
            // The closing parenthesis is appended in every case, even when no field was set.
            sb.Append(')');
            return sb.ToString();
        }
    }
}
