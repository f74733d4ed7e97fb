/*
 * Describes a month, a week within that month and a day of the week as three plain ints,
 * serialized as Thrift I32 fields 1 to 3. Setters mark fields in __isset, Write emits only the
 * marked fields and Read sets them through the same setters. This code checks no ranges and fixes
 * no numbering base, so a month of 0 or 13 is stored and sent as given.
 */
using System; 
using System.Text; 

namespace Siemens.BT.OAM
{
	/// <summary>
	/// Specifies a week_of_month and day_of_week combination for month.
	/// </summary>
	[System.Serializable]
	internal sealed class WeekNDayType : Thrift.Protocol.TBase
	{
		private int _month;
		/// <summary>
		/// month
		/// </summary>
		public int Month()
		{
			return _month;
		}

		public void SetMonth(int value)
		{
			__isset.month = true;
			this._month = value;
		}

		private int _weekOfMonth;
		/// <summary>
		/// Week_of_month
		/// </summary>
		public int WeekOfMonth()
		{
			return _weekOfMonth;
		}

		public void SetWeekOfMonth(int value)
		{
			__isset.weekOfMonth = true;
			this._weekOfMonth = value;
		}

		private int _dayOfWeek;
		/// <summary>
		/// day_of_week
		/// </summary>
		public int DayOfWeek()
		{
			return _dayOfWeek;
		}

		public void SetDayOfWeek(int value)
		{
			__isset.dayOfWeek = true;
			this._dayOfWeek = value;
		}


		/// <summary>
		/// All three fields are ints that default to 0, so the flags are the only record of which
		/// parts were given: an unset month is not written, while a month set to 0 is.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool month;
			public bool weekOfMonth;
			public bool dayOfWeek;
		}

		public WeekNDayType() {
		}

		/// <summary>
		/// Fields not present in the stream keep their prior values and flags. A field with id 1 to
		/// 3 but a non-I32 type is skipped, so a month sent as a string leaves Month as it was.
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
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetMonth(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetWeekOfMonth(iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == Thrift.Protocol.TType.I32) {
								SetDayOfWeek(iprot.ReadI32());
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
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("WeekNDayType");
				oprot.WriteStructBegin(struc);
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				if (__isset.month) {
					field.Name = "month";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Month());
					oprot.WriteFieldEnd();
				}
				if (__isset.weekOfMonth) {
					field.Name = "weekOfMonth";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(WeekOfMonth());
					oprot.WriteFieldEnd();
				}
				if (__isset.dayOfWeek) {
					field.Name = "dayOfWeek";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(DayOfWeek());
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
		/// Fields are listed in id order, with ", " only between present ones. With only
		/// weekOfMonth 2 and dayOfWeek 5 set, the result is WeekNDayType(WeekOfMonth: 2, DayOfWeek:
		/// 5).
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("WeekNDayType(");
			bool __first = true;
			if (__isset.month) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Month: ");
				__sb.Append(Month());
			}
			if (__isset.weekOfMonth) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("WeekOfMonth: ");
				__sb.Append(WeekOfMonth());
			}
			if (__isset.dayOfWeek) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DayOfWeek: ");
				__sb.Append(DayOfWeek());
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

}
