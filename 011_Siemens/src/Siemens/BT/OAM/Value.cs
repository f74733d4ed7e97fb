/*
 * Holds one data value in up to four typed slots (bool, int, double, string), serialized as Thrift
 * fields 1 to 4. Each setter marks its slot in __isset. Write and ToString walk the slots in id
 * order and emit only the marked ones, and the string slot must also be non-null. Nothing in this
 * code limits a Value to one slot, so setting two puts both on the wire. Readers must rely on the
 * flags, not on the slot contents, to tell which type is meant.
 */
using System; 
using System.Text; 

namespace Siemens.BT.OAM
{
	/// <summary>
	/// Single data value
	/// </summary>
	[System.Serializable]
	internal sealed class Value : Thrift.Protocol.TBase
	{
		private bool _boolValue;
		/// <summary>
		/// Value of boolean type
		/// </summary>
		public bool BoolValue()
		{
			return _boolValue;
		}

		public void SetBoolValue(bool value)
		{
			__isset.boolValue = true;
			this._boolValue = value;
		}

		private int _intValue;
		/// <summary>
		/// Value of integral type
		/// </summary>
		public int IntValue()
		{
			return _intValue;
		}

		public void SetIntValue(int value)
		{
			__isset.intValue = true;
			this._intValue = value;
		}

		private double _doubleValue;
		/// <summary>
		/// Value for double precision type
		/// </summary>
		public double DoubleValue()
		{
			return _doubleValue;
		}

		public void SetDoubleValue(double value)
		{
			__isset.doubleValue = true;
			this._doubleValue = value;
		}

		private string _stringValue;
		/// <summary>
		/// Value of string type
		/// </summary>
		public string StringValue()
		{
			return _stringValue;
		}

		public void SetStringValue(string value)
		{
			__isset.stringValue = true;
			this._stringValue = value;
		}


		/// <summary>
		/// The flags are the only way to tell an unset slot from one set to false, 0 or 0.0, since
		/// the backing fields start at those defaults.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool boolValue;
			public bool intValue;
			public bool doubleValue;
			public bool stringValue;
		}

		public Value() {
		}

		/// <summary>
		/// Each case checks the wire type before reading. For example, field 2 sent as a double is
		/// skipped and leaves IntValue as it was, rather than being converted.
		/// </summary>
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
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
							if (field.Type == Thrift.Protocol.TType.Bool) {
								SetBoolValue(iprot.ReadBool());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetIntValue(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == Thrift.Protocol.TType.Double) {
								SetDoubleValue(iprot.ReadDouble());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 4:
							if (field.Type == Thrift.Protocol.TType.String) {
								SetStringValue(iprot.ReadString());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							break;
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
			}
			finally
			{
				iprot.DecrementRecursionDepth();
			}
		}

		public void Write(Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Value");
				oprot.WriteStructBegin(struc);
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				if (__isset.boolValue) {
					field.Name = "boolValue";
					field.Type = Thrift.Protocol.TType.Bool;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteBool(BoolValue());
					oprot.WriteFieldEnd();
				}
				// An int slot set to 0 is still written, because the check is on the flag, not on
				// the value.
				if (__isset.intValue) {
					field.Name = "intValue";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(IntValue());
					oprot.WriteFieldEnd();
				}
				if (__isset.doubleValue) {
					field.Name = "doubleValue";
					field.Type = Thrift.Protocol.TType.Double;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					oprot.WriteDouble(DoubleValue());
					oprot.WriteFieldEnd();
				}
				// A string slot set to null is dropped even though its flag is true, so after a
				// round trip the receiver sees stringValue as unset.
				if (StringValue() != null && __isset.stringValue) {
					field.Name = "stringValue";
					field.Type = Thrift.Protocol.TType.String;
					field.ID = 4;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(StringValue());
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
		/// Example: with IntValue set to 7 and StringValue set to "a", the first field adds no
		/// separator and the second adds one, giving Value(IntValue: 7, StringValue: a).
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("Value(");
			bool __first = true;
			if (__isset.boolValue) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("BoolValue: ");
				__sb.Append(BoolValue());
			}
			if (__isset.intValue) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("IntValue: ");
				__sb.Append(IntValue());
			}
			if (__isset.doubleValue) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DoubleValue: ");
				__sb.Append(DoubleValue());
			}
			if (StringValue() != null && __isset.stringValue) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("StringValue: ");
				__sb.Append(StringValue());
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

}
