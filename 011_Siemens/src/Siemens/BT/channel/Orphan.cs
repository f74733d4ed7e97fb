/*
 * Carries one record of an integer and four strings and converts it to and from a Thrift protocol.
 * The public accessor names differ from the names used on the wire and in ToString. OrphanId pairs
 * with orph, Label with na, DetailText with ddt, DetailTitle with ddt_title and OrphanText with
 * orph_str. Each setter raises the matching __isset flag. Write and ToString include a field only
 * when its flag is set and, for the strings, when the value is non-null. Read matches incoming
 * fields by ID 1 to 5 and skips the rest.
 */
using System;

namespace Siemens.BT.channel
{
	
	[global::System.Serializable]
	internal sealed class Orphan : Thrift.Protocol.TBase
	{
		
		/// <summary>
		/// One flag per field, raised by the setter and never cleared here. Being a public struct
		/// field, it can also be changed directly by callers.
		/// </summary>
		[Serializable]
		public struct Isset {
			public bool orph;
			public bool na;
			public bool ddt;
			public bool ddt_title;
			public bool orph_str;
		}

		/// <summary>
		/// The only integer field, written on its flag alone. An unset value reads back as 0 from
		/// OrphanId but does not appear in the output.
		/// </summary>
		private int _orph;
		/// <summary>
		/// String fields are left out of Write and ToString when null, even with their flag set.
		/// Label(null) therefore has the same output effect as never calling Label, although
		/// __isset.na reads true.
		/// </summary>
		private string _na;
		private string _ddt;
		private string _ddt_title;
		private string _orph_str;
		
		public Orphan() {
		}
		
		public int OrphanId() {
			return this._orph;
		}
		
		public void OrphanId(int orph)  {
			this.__isset.orph = true;
			this._orph = orph;
		}
		
		public string Label() {
			return this._na;
		}
		
		public void Label(string na)  {
			this.__isset.na = true;
			this._na = na;
		}
		
		public string DetailText() {
			return this._ddt;
		}
		
		public void DetailText(string ddt)  {
			this.__isset.ddt = true;
			this._ddt = ddt;
		}
		
		public string DetailTitle() {
			return this._ddt_title;
		}
		
		public void DetailTitle(string ddt_title)  {
			this.__isset.ddt_title = true;
			this._ddt_title = ddt_title;
		}
		
		public string OrphanText() {
			return this._orph_str;
		}
		
		public void OrphanText(string orph_str)  {
			this.__isset.orph_str = true;
			this._orph_str = orph_str;
		}
		
		public Isset __isset;
		
		/// <summary>
		/// Loops over fields until Stop and dispatches on ID only. Flags are not reset first, so
		/// fields absent from the stream keep their prior values and flags, and a repeated ID
		/// replaces the earlier value.
		/// </summary>
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			// Incremented before try so that only a successful increment meets the decrement in
			// finally.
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
								this.OrphanId(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							// An empty string from the stream is stored and flagged like any other
							// value. Only null counts as absent on output.
							if (field.Type == Thrift.Protocol.TType.String) {
								this.Label(iprot.ReadString());
							} else { 
								// A wrong wire type is skipped, leaving the earlier value and flag
								// for this field unchanged.
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == Thrift.Protocol.TType.String) {
								this.DetailText(iprot.ReadString());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 4:
							if (field.Type == Thrift.Protocol.TType.String) {
								this.DetailTitle(iprot.ReadString());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 5:
							if (field.Type == Thrift.Protocol.TType.String) {
								this.OrphanText(iprot.ReadString());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Skip consumes the unknown field's payload, keeping the stream positioned
						// at the next field header.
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
		/// Emits the set, non-null fields in ID order 1 to 5 under their wire names, then the stop
		/// marker Read waits for.
		/// </summary>
		public void Write(Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Orphan");
				oprot.WriteStructBegin(struc);
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				if (__isset.orph) {
					field.Name = "orph";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(this.OrphanId());
					oprot.WriteFieldEnd();
				}
				// Without the null test, WriteString would be handed null whenever Label(null) had
				// been called.
				if (this.Label() != null && __isset.na) {
					field.Name = "na";
					field.Type = Thrift.Protocol.TType.String;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(this.Label());
					oprot.WriteFieldEnd();
				}
				if (this.DetailText() != null && __isset.ddt) {
					field.Name = "ddt";
					field.Type = Thrift.Protocol.TType.String;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(this.DetailText());
					oprot.WriteFieldEnd();
				}
				if (this.DetailTitle() != null && __isset.ddt_title) {
					field.Name = "ddt_title";
					field.Type = Thrift.Protocol.TType.String;
					field.ID = 4;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(this.DetailTitle());
					oprot.WriteFieldEnd();
				}
				if (this.OrphanText() != null && __isset.orph_str) {
					field.Name = "orph_str";
					field.Type = Thrift.Protocol.TType.String;
					field.ID = 5;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(this.OrphanText());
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
		/// Builds "Orphan(" plus the included fields joined by ", " and a closing parenthesis. With
		/// OrphanId(4) and Label("x") set, it returns Orphan(orph: 4, na: x). Strings are appended
		/// directly because null values never reach the Append.
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("Orphan(");
			bool __first = true;
			if (__isset.orph) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("orph: ");
				__sb.Append(this.OrphanId());
			}
			if (this.Label() != null && __isset.na) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("na: ");
				__sb.Append(this.Label());
			}
			if (this.DetailText() != null && __isset.ddt) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ddt: ");
				__sb.Append(this.DetailText());
			}
			if (this.DetailTitle() != null && __isset.ddt_title) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ddt_title: ");
				__sb.Append(this.DetailTitle());
			}
			if (this.OrphanText() != null && __isset.orph_str) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("orph_str: ");
				__sb.Append(this.OrphanText());
			}
			__sb.Append(")");
			return __sb.ToString();
		}
	}

}
