/*
 * Holds a time, a data type code and a nested Value, and moves them to and from a Thrift protocol
 * stream. Each setter records in __isset that its field was given. Write emits only the recorded
 * fields, tagged by ids 1 to 3, and Read fills fields through the same setters, so a round trip
 * keeps which fields were present. The nested Value is read and written through its own Read and
 * Write, inside this struct's recursion depth count.
 */
namespace Siemens.BT.OAM
{
	/// <summary>
	/// Applies a value at a given time.
	/// </summary>
	[System.Serializable]
	internal sealed class TimeValueType : Thrift.Protocol.TBase
	{
		private int _time;
		public int Time()
		{
			return _time;
		}

		public void SetTime(int value)
		{
			__isset.time = true;
			this._time = value;
		}

		private ValueDataType _type;
		/// <summary>
		/// <seealso cref="ValueDataType"/>
		/// </summary>
		public ValueDataType Type()
		{
			return _type;
		}

		public void SetType(ValueDataType value)
		{
			__isset.type = true;
			this._type = value;
		}

		private Value _value;
		public Value Value()
		{
			return _value;
		}

		public void SetValue(Value value)
		{
			__isset.value = true;
			this._value = value;
		}


		/// <summary>
		/// A field counts as present only after its setter runs, since an unset int or enum reads
		/// as 0, the same as one set to 0. Isset is a struct, so changing a copy taken out of
		/// __isset does not change this object.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool time;
			public bool type;
			public bool value;
		}

		public TimeValueType() {
		}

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
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetTime(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == Thrift.Protocol.TType.I32) {
								// The int is cast to ValueDataType with no range check, so a code
								// that matches no named member is kept as is.
								SetType((ValueDataType)iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == Thrift.Protocol.TType.Struct) {
								// The new Value is attached before it is read, so if its Read
								// throws, __isset.value stays true and the Value is only partly
								// filled.
								SetValue(new Value());
								Value().Read(iprot);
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
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TimeValueType");
				oprot.WriteStructBegin(struc);
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				if (__isset.time) {
					field.Name = "time";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Time());
					oprot.WriteFieldEnd();
				}
				if (__isset.type) {
					field.Name = "type";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)Type());
					oprot.WriteFieldEnd();
				}
				// A Value that was set to null is left out, so Value().Write is never called on
				// null.
				if (Value() != null && __isset.value) {
					field.Name = "value";
					field.Type = Thrift.Protocol.TType.Struct;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					Value().Write(oprot);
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

		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("TimeValueType(");
			bool __first = true;
			if (__isset.time) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Time: ");
				__sb.Append(Time());
			}
			if (__isset.type) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Type: ");
				__sb.Append(Type());
			}
			if (Value() != null && __isset.value) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Value: ");
				__sb.Append(Value()== null ? "<null>" : Value().ToString());
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

}
