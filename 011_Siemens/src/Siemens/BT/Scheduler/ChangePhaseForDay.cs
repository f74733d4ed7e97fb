/*
 * Records a change to a phase on one day: the day, the phase's earlier start time, its new start
 * and end times and an int value, serialized as Thrift fields 1 to 5. Setters mark each field in
 * __isset. Write emits the marked fields in id order, and Read fills them back through the same
 * setters, matching by id and wire type. The day is a signed byte on the wire, while the times and
 * the value are 32-bit ints. No relation between the times, such as the new start coming before
 * the new end, is checked here.
 */
using System; 
using System.Text; 

namespace Siemens.BT.Scheduler
{
	/// <summary>
	/// Holds the phase change info for a particular day.
	/// </summary>
	[System.Serializable]
	internal sealed class ChangePhaseForDay : Thrift.Protocol.TBase
	{
		/// <summary>
		/// The day is a signed 8-bit value, read and written with the protocol's Byte type, so
		/// values above 127 cannot be held.
		/// </summary>
		private sbyte _day;
		public sbyte Day()
		{
			return _day;
		}

		public void SetDay(sbyte value)
		{
			__isset.day = true;
			this._day = value;
		}

		private int _prevStartTime;
		/// <summary>
		/// The time where the phase started originally.
		/// </summary>
		public int PrevStartTime()
		{
			return _prevStartTime;
		}

		public void SetPrevStartTime(int value)
		{
			__isset.prevStartTime = true;
			this._prevStartTime = value;
		}

		private int _newStartTime;
		public int NewStartTime()
		{
			return _newStartTime;
		}

		public void SetNewStartTime(int value)
		{
			__isset.newStartTime = true;
			this._newStartTime = value;
		}

		private int _newEndTime;
		public int NewEndTime()
		{
			return _newEndTime;
		}

		public void SetNewEndTime(int value)
		{
			__isset.newEndTime = true;
			this._newEndTime = value;
		}

		private int _value;
		public int Value()
		{
			return _value;
		}

		public void SetValue(int value)
		{
			__isset.value = true;
			this._value = value;
		}


		/// <summary>
		/// Presence flags for all five fields. Each is set by its setter and never cleared here, so
		/// a field set once stays present for Write and ToString even if it is later set to 0.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool day;
			public bool prevStartTime;
			public bool newStartTime;
			public bool newEndTime;
			public bool value;
		}

		public ChangePhaseForDay() {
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
							// Field 1 must arrive as Byte, so a day sent as I32 is skipped rather
							// than narrowed into the sbyte.
							if (field.Type == Thrift.Protocol.TType.Byte) {
								SetDay(iprot.ReadByte());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetPrevStartTime(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetNewStartTime(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 4:
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetNewEndTime(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 5:
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetValue(iprot.ReadI32());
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
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ChangePhaseForDay");
				oprot.WriteStructBegin(struc);
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				if (__isset.day) {
					// This field and value use lower-case wire names, while ids 2 to 4 use
					// capitalised ones. Read matches on id and type alone, so the names play no
					// part in decoding in this class.
					field.Name = "day";
					field.Type = Thrift.Protocol.TType.Byte;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteByte(Day());
					oprot.WriteFieldEnd();
				}
				// Time fields are written whenever flagged, so a time set to 0 goes out as an
				// explicit 0 rather than being left absent.
				if (__isset.prevStartTime) {
					field.Name = "PrevStartTime";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(PrevStartTime());
					oprot.WriteFieldEnd();
				}
				if (__isset.newStartTime) {
					field.Name = "NewStartTime";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(NewStartTime());
					oprot.WriteFieldEnd();
				}
				if (__isset.newEndTime) {
					field.Name = "NewEndTime";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 4;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(NewEndTime());
					oprot.WriteFieldEnd();
				}
				if (__isset.value) {
					field.Name = "value";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 5;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Value());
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("ChangePhaseForDay(");
			bool __first = true;
			// Day is appended as an sbyte, so a negative day such as -1 prints as Day: -1.
			if (__isset.day) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Day: ");
				__sb.Append(Day());
			}
			if (__isset.prevStartTime) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PrevStartTime: ");
				__sb.Append(PrevStartTime());
			}
			if (__isset.newStartTime) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("NewStartTime: ");
				__sb.Append(NewStartTime());
			}
			if (__isset.newEndTime) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("NewEndTime: ");
				__sb.Append(NewEndTime());
			}
			// With only day 3 and value 20 set, the output is ChangePhaseForDay(Day: 3, Value:
			// 20); the separator logic skips the unset time fields without leaving empty slots.
			if (__isset.value) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Value: ");
				__sb.Append(Value());
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

}
