/*
 * Holds one fieldbus record made of an Object_Id, five integer settings and an optional
 * CommandException, and moves it to and from a Thrift protocol. Each setter raises its flag in the
 * public __isset struct. Those flags, not the values, decide which fields Write emits and ToString
 * prints. Read walks incoming fields by numeric ID 1 to 7 and fills them through the same setters.
 * It skips any field it does not know or whose wire type does not match. Write emits the set
 * fields in ascending ID order and closes with the stop marker that ends Read's loop.
 */
using System;

namespace Siemens.BT.channel
{
	
	[global::System.Serializable]
	internal sealed class FieldBusData : Thrift.Protocol.TBase
	{
		
		/// <summary>
		/// One flag per field. Each flag is set true by that field's setter, and nothing in this
		/// class clears it. __isset is a public field rather than a property, so a caller can clear
		/// a flag directly (obj.__isset.ioExt = false) to drop that field from the output.
		/// </summary>
		[Serializable]
		public struct Isset {
			public bool fmoId;
			public bool ioExt;
			public bool progMode;
			public bool powerSupply;
			public bool autoAssign;
			public bool resetAllGears;
			public bool cmdEx;
		}

		/// <summary>
		/// For the two reference fields, Write and ToString need both the flag and a non-null
		/// value. FmoId(null) therefore marks the field as set but still leaves it out of the
		/// output.
		/// </summary>
		private Siemens.BT.Type.Object_Id _fmoId;
		/// <summary>
		/// The integer fields start at 0. Write tests only the flag, so an explicitly set 0 is
		/// written while an unset 0 is not, and a reader can tell the two apart.
		/// </summary>
		private int _ioExt;
		private int _progMode;
		private int _powerSupply;
		private int _autoAssign;
		private int _resetAllGears;
		private CommandException _cmdEx;
		
		public FieldBusData() {
		}
		
		public Siemens.BT.Type.Object_Id FmoId() {
			return this._fmoId;
		}
		
		public void FmoId(Siemens.BT.Type.Object_Id fmoId)  {
			this.__isset.fmoId = true;
			this._fmoId = fmoId;
		}
		
		public int IoExt() {
			return this._ioExt;
		}
		
		public void IoExt(int ioExt)  {
			this.__isset.ioExt = true;
			this._ioExt = ioExt;
		}
		
		public int ProgMode() {
			return this._progMode;
		}
		
		public void ProgMode(int progMode)  {
			this.__isset.progMode = true;
			this._progMode = progMode;
		}
		
		public int PowerSupply() {
			return this._powerSupply;
		}
		
		public void PowerSupply(int powerSupply)  {
			this.__isset.powerSupply = true;
			this._powerSupply = powerSupply;
		}
		
		public int AutoAssign() {
			return this._autoAssign;
		}
		
		public void AutoAssign(int autoAssign)  {
			this.__isset.autoAssign = true;
			this._autoAssign = autoAssign;
		}
		
		public int ResetAllGears() {
			return this._resetAllGears;
		}
		
		public void ResetAllGears(int resetAllGears)  {
			this.__isset.resetAllGears = true;
			this._resetAllGears = resetAllGears;
		}
		
		public CommandException CmdEx() {
			return this._cmdEx;
		}
		
		public void CmdEx(CommandException cmdEx)  {
			this.__isset.cmdEx = true;
			this._cmdEx = cmdEx;
		}
		
		public Isset __isset;
		
		/// <summary>
		/// Reads fields until a Stop marker and chooses each case from field.ID alone, so the field
		/// name on the wire plays no part. Flags are not reset first. A field missing from the
		/// stream keeps whatever value and flag this object already had, and a repeated ID
		/// overwrites the earlier value.
		/// </summary>
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			// The increment sits before try, so only a successful increment is paired with the
			// decrement in finally. The running count lets the protocol bound how deeply nested
			// structs recurse.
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
								// The new Object_Id is stored through the setter before its own
								// Read runs. If that nested read throws, the flag already reports
								// FmoId as set, holding a partly filled object.
								this.FmoId(new Siemens.BT.Type.Object_Id());
			this.FmoId().Read(iprot);
							} else { 
								// A wire-type mismatch is consumed and ignored rather than failing
								// the read, so the field's previous value and flag stay as they
								// were.
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.IoExt(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.ProgMode(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 4:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.PowerSupply(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 5:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.AutoAssign(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 6:
							if (field.Type == Thrift.Protocol.TType.I32) {
								this.ResetAllGears(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 7:
							if (field.Type == Thrift.Protocol.TType.Struct) {
								// Same order as field 1: the flag for CmdEx is raised before the
								// nested CommandException finishes reading.
								this.CmdEx(new CommandException());
			this.CmdEx().Read(iprot);
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Unknown IDs are consumed by Skip so the reader stays aligned on the next
						// field header. A peer that sends extra fields can still be read.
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
		/// Writes the struct header, then one field per set flag, reusing a single TField. Its
		/// name, type and ID are overwritten before each WriteFieldBegin.
		/// </summary>
		public void Write(Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("FieldBusData");
				oprot.WriteStructBegin(struc);
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				// Both conditions are needed: the flag alone would call Write on a null object
				// after FmoId(null).
				if (this.FmoId() != null && __isset.fmoId) {
					field.Name = "FmoId";
					field.Type = Thrift.Protocol.TType.Struct;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					this.FmoId().Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (__isset.ioExt) {
					field.Name = "IoExt";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.IoExt());
					oprot.WriteFieldEnd();
				}
				if (__isset.progMode) {
					field.Name = "ProgMode";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.ProgMode());
					oprot.WriteFieldEnd();
				}
				if (__isset.powerSupply) {
					field.Name = "PowerSupply";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 4;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.PowerSupply());
					oprot.WriteFieldEnd();
				}
				if (__isset.autoAssign) {
					field.Name = "AutoAssign";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 5;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.AutoAssign());
					oprot.WriteFieldEnd();
				}
				if (__isset.resetAllGears) {
					field.Name = "ResetAllGears";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 6;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.ResetAllGears());
					oprot.WriteFieldEnd();
				}
				if (this.CmdEx() != null && __isset.cmdEx) {
					field.Name = "CmdEx";
					field.Type = Thrift.Protocol.TType.Struct;
					field.ID = 7;
					oprot.WriteFieldBegin(field);
					this.CmdEx().Write(oprot);
					oprot.WriteFieldEnd();
				}
				// The stop marker is what ends Read's loop; without it a reader would run on into
				// whatever bytes follow.
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			finally
			{
				oprot.DecrementRecursionDepth();
			}
		}
		
		/// <summary>
		/// Lists the set fields as "Name: value" pairs, with __first keeping the ", " separator off
		/// the first pair. With only IoExt(3) and ProgMode(1) set, the result is
		/// FieldBusData(IoExt: 3, ProgMode: 1), and with nothing set it is FieldBusData().
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("FieldBusData(");
			bool __first = true;
			if (this.FmoId() != null && __isset.fmoId) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("FmoId: ");
				__sb.Append(this.FmoId() == null ? "<null>" : this.FmoId().ToString());
			}
			if (__isset.ioExt) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IoExt: ");
				__sb.Append(this.IoExt());
			}
			if (__isset.progMode) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ProgMode: ");
				__sb.Append(this.ProgMode());
			}
			if (__isset.powerSupply) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PowerSupply: ");
				__sb.Append(this.PowerSupply());
			}
			if (__isset.autoAssign) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("AutoAssign: ");
				__sb.Append(this.AutoAssign());
			}
			if (__isset.resetAllGears) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ResetAllGears: ");
				__sb.Append(this.ResetAllGears());
			}
			if (this.CmdEx() != null && __isset.cmdEx) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CmdEx: ");
				__sb.Append(this.CmdEx() == null ? "<null>" : this.CmdEx().ToString());
			}
			__sb.Append(")");
			return __sb.ToString();
		}
	}

}
