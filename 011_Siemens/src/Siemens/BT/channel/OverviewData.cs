/*
 * Bundles a bus overview and converts it to and from a Thrift protocol. The overview holds an
 * integer crc, two BusStatus structs (status and reliability), connected and configured device
 * counts, an overwrite flag and two priority override counts. The constructor marks overwrite,
 * overridesPrio1 and overridesPrio8 as set, with values false, 0 and 0. Those three therefore
 * appear in Write and ToString unless a caller clears their flags. Every other field appears only
 * after its setter runs, and the two BusStatus fields also need a non-null value. Read fills
 * fields by ID 1 to 8 through the setters, and Write emits them in that order followed by a stop
 * marker.
 */
using System;

namespace Siemens.BT.channel
{
	
	[global::System.Serializable]
	internal sealed class OverviewData : Thrift.Protocol.TBase
	{
		
		/// <summary>
		/// One flag per field; three start true via the constructor, and the rest start false.
		/// Nothing in this class lowers a flag, but callers can, since __isset is a public field.
		/// </summary>
		[Serializable]
		public struct Isset {
			public bool crc;
			public bool status;
			public bool connectedDevs;
			public bool configuredDevs;
			public bool reliability;
			public bool overwrite;
			public bool overridesPrio1;
			public bool overridesPrio8;
		}

		/// <summary>
		/// The plain integer fields start at 0 and unset. Write tests only their flags, so an
		/// explicit 0 is sent while an unset 0 is not.
		/// </summary>
		private int _crc;
		/// <summary>
		/// Reference fields: omitted from Write and ToString when null, even if their flag was
		/// raised by passing null to the setter.
		/// </summary>
		private BusStatus _status;
		private int _connectedDevs;
		private int _configuredDevs;
		private BusStatus _reliability;
		/// <summary>
		/// These initializers supply the values and the constructor supplies the matching flags.
		/// Both are needed for a fresh object to write overwrite=false, overridesPrio1=0 and
		/// overridesPrio8=0.
		/// </summary>
		private bool _overwrite = false;
		private int _overridesPrio1 = 0;
		private int _overridesPrio8 = 0;
		
		/// <summary>
		/// Read does not reset flags. An object read from a stream that lacks fields 6 to 8 still
		/// reports them set with these defaults, and writes them back out.
		/// </summary>
		public OverviewData() {
			this.__isset.overwrite = true;
			this.__isset.overridesPrio1 = true;
			this.__isset.overridesPrio8 = true;
		}
		
		public int Crc() {
			return this._crc;
		}
		
		public void Crc(int crc)  {
			this.__isset.crc = true;
			this._crc = crc;
		}
		
		public BusStatus Status() {
			return this._status;
		}
		
		public void Status(BusStatus status)  {
			this.__isset.status = true;
			this._status = status;
		}
		
		public int ConnectedDevs() {
			return this._connectedDevs;
		}
		
		public void ConnectedDevs(int connectedDevs)  {
			this.__isset.connectedDevs = true;
			this._connectedDevs = connectedDevs;
		}
		
		public int ConfiguredDevs() {
			return this._configuredDevs;
		}
		
		public void ConfiguredDevs(int configuredDevs)  {
			this.__isset.configuredDevs = true;
			this._configuredDevs = configuredDevs;
		}
		
		public BusStatus Reliability() {
			return this._reliability;
		}
		
		public void Reliability(BusStatus reliability)  {
			this.__isset.reliability = true;
			this._reliability = reliability;
		}
		
		public bool Overwrite() {
			return this._overwrite;
		}
		
		public void Overwrite(bool overwrite)  {
			this.__isset.overwrite = true;
			this._overwrite = overwrite;
		}
		
		public int OverridesPrio1() {
			return this._overridesPrio1;
		}
		
		public void OverridesPrio1(int overridesPrio1)  {
			this.__isset.overridesPrio1 = true;
			this._overridesPrio1 = overridesPrio1;
		}
		
		public int OverridesPrio8() {
			return this._overridesPrio8;
		}
		
		public void OverridesPrio8(int overridesPrio8)  {
			this.__isset.overridesPrio8 = true;
			this._overridesPrio8 = overridesPrio8;
		}
		
		public Isset __isset;
		
		/// <summary>
		/// Reads fields until Stop, choosing each case by ID alone. A duplicated ID overwrites the
		/// earlier value, and for a struct field a fresh BusStatus replaces the old one entirely.
		/// </summary>
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			// Incremented before try so that only a successful increment is matched by the
			// decrement in finally. The count lets the protocol limit how deep nested BusStatus
			// reads go.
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
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.Crc(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == Thrift.Protocol.TType.Struct) {
								// The new BusStatus is stored and flagged before its own Read
								// runs. A nested read that throws leaves Status set to a partly
								// filled object.
								this.Status(new BusStatus());
			this.Status().Read(iprot);
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.ConnectedDevs(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 4:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.ConfiguredDevs(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 5:
							if (field.Type == Thrift.Protocol.TType.Struct) {
								this.Reliability(new BusStatus());
			this.Reliability().Read(iprot);
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 6:
							// A bool arriving under any other wire type is skipped, so the
							// constructor default false and its raised flag remain.
							if (field.Type == Thrift.Protocol.TType.Bool) {
								this.Overwrite(iprot.ReadBool());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 7:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.OverridesPrio1(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 8:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.OverridesPrio8(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Skip consumes unknown IDs, so streams carrying extra fields still read
						// the fields this class knows.
						default: 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							break;
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				return;
			}
			finally
			{
				iprot.DecrementRecursionDepth();
			}
		}
		
		/// <summary>
		/// Writes each included field in ID order, reusing one TField whose name, type and ID are
		/// overwritten before each WriteFieldBegin. It finishes with the stop marker Read depends
		/// on.
		/// </summary>
		public void Write(Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("OverviewData");
				oprot.WriteStructBegin(struc);
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				if (__isset.crc) {
					field.Name = "crc";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.Crc());
					oprot.WriteFieldEnd();
				}
				// Both tests are needed: the flag alone would call Write on null after
				// Status(null).
				if (this.Status() != null && __isset.status) {
					field.Name = "status";
					field.Type = Thrift.Protocol.TType.Struct;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					this.Status().Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (__isset.connectedDevs) {
					field.Name = "connectedDevs";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.ConnectedDevs());
					oprot.WriteFieldEnd();
				}
				if (__isset.configuredDevs) {
					field.Name = "configuredDevs";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 4;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.ConfiguredDevs());
					oprot.WriteFieldEnd();
				}
				if (this.Reliability() != null && __isset.reliability) {
					field.Name = "reliability";
					field.Type = Thrift.Protocol.TType.Struct;
					field.ID = 5;
					oprot.WriteFieldBegin(field);
					this.Reliability().Write(oprot);
					oprot.WriteFieldEnd();
				}
				// Raised from construction, so even a default object writes field 6 as false. A
				// reader sees the field present although no caller assigned it.
				if (__isset.overwrite) {
					field.Name = "overwrite";
					field.Type = Thrift.Protocol.TType.Bool;
					field.ID = 6;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(this.Overwrite());
					oprot.WriteFieldEnd();
				}
				if (__isset.overridesPrio1) {
					field.Name = "overridesPrio1";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 7;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.OverridesPrio1());
					oprot.WriteFieldEnd();
				}
				if (__isset.overridesPrio8) {
					field.Name = "overridesPrio8";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 8;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.OverridesPrio8());
					oprot.WriteFieldEnd();
				}
				// The stop marker closes the field list, ending the reader's loop at this struct's
				// end.
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			finally
			{
				oprot.DecrementRecursionDepth();
			}
		}
		
		/// <summary>
		/// Joins the included fields as "name: value" with ", " between them. A fresh new
		/// OverviewData() prints OverviewData(overwrite: False, overridesPrio1: 0, overridesPrio8:
		/// 0). The bool comes out capitalized because StringBuilder.Append(bool) uses
		/// Boolean.ToString.
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("OverviewData(");
			bool __first = true;
			if (__isset.crc) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("crc: ");
				__sb.Append(this.Crc());
			}
			if (this.Status() != null && __isset.status) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("status: ");
				__sb.Append(this.Status() == null ? "<null>" : this.Status().ToString());
			}
			if (__isset.connectedDevs) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("connectedDevs: ");
				__sb.Append(this.ConnectedDevs());
			}
			if (__isset.configuredDevs) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("configuredDevs: ");
				__sb.Append(this.ConfiguredDevs());
			}
			if (this.Reliability() != null && __isset.reliability) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("reliability: ");
				__sb.Append(this.Reliability() == null ? "<null>" : this.Reliability().ToString());
			}
			if (__isset.overwrite) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("overwrite: ");
				__sb.Append(this.Overwrite());
			}
			if (__isset.overridesPrio1) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("overridesPrio1: ");
				__sb.Append(this.OverridesPrio1());
			}
			if (__isset.overridesPrio8) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("overridesPrio8: ");
				__sb.Append(this.OverridesPrio8());
			}
			__sb.Append(")");
			return __sb.ToString();
		}
	}
	
	
}
