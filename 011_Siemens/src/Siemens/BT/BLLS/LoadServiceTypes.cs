/*
 * Defines the records a load service sends and receives, each a Thrift struct that serializes
 * itself through any TProtocol. Every class keeps its values in private fields behind paired
 * getter and setter methods, and each setter also raises a flag in the public __isset struct.
 * Write emits only flagged fields, Read fills fields through the same setters, and ToString prints
 * only flagged fields. The records come in Data and Result pairs: OpenLoadContextResult yields an
 * integer ContextHdl, and the PrepBundle, PrepBundleState, ProcessBundle and ProcessBundleState
 * Data records carry an integer ContextHdl as field 1. PrepBundleStateResult is the only record
 * that nests another struct (a TextRef) and holds an enum.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Siemens.BT.BLLS;
namespace Siemens.BT.BLLS
{
	#region OpenLoadContextData
	/// <summary>
	/// Holds two optional 32-bit integers: Timeout as field 1 and LoadContextType as field 2. Both
	/// start at 0 and are not sent until set.
	/// </summary>
	[Serializable]
	internal sealed class OpenLoadContextData : TBase, TAbstractBase
	{
		private int _timeout;
		private int _loadContextType;

		/// <summary>
		/// Presence flags, one per field, raised by the setters and therefore by Read. The struct
		/// is public, so code can clear a flag directly to keep a field out of Write and ToString
		/// without changing its stored value.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool timeout;
			public bool loadContextType;
		}

		public int Timeout() {
			return _timeout;
		}

		/// <summary>
		/// Marks the field present even when e is 0. Timeout(0) is therefore written on the wire,
		/// while an untouched Timeout, which is also 0, is not.
		/// </summary>
		public void Timeout(int e) {
			__isset.timeout = true;
			_timeout = e;
		}

		public int LoadContextType() {
			return _loadContextType;
		}

		public void LoadContextType(int e) {
			__isset.loadContextType = true;
			_loadContextType = e;
		}

		/// <summary>
		/// Reads fields until the Stop marker. Field order in the stream does not matter, and a
		/// repeated id overwrites the earlier value through the setter. Read never clears fields or
		/// flags first, so a reused instance keeps values from an earlier read for any field the
		/// new stream omits.
		/// </summary>
		public void Read (TProtocol e)
		{
			// The depth counter is raised before reading and lowered in the finally block, so it
			// is restored even when a read throws partway through.
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					// Only the id and the wire type select a field; the names that Write sends are
					// not consulted here.
					switch (tField.ID)
					{
						case 1:
							if (tField.Type == TType.I32)
							{
								Timeout(e.ReadI32());
							}
							else
							{
								// A known id that arrives with another wire type is skipped rather
								// than misread. The field and its flag keep their previous values.
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						case 2:
							if (tField.Type == TType.I32)
							{
								LoadContextType(e.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						default:
							// Unknown ids are skipped whole, so a record from a peer that sends
							// extra fields still parses.
							TProtocolUtil.Skip(e, tField.Type);
							break;
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Emits the struct header, then each flagged field with its id and type, then a Stop
		/// marker. The Stop is what ends the Read loop on the receiving side, so it must come after
		/// the last field.
		/// </summary>
		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				TStruct t = new TStruct(StringTable.bnp(1032864912));
				e.WriteStructBegin(t);
				// One TField value is reused for all fields. Each block sets Name, Type and ID
				// before WriteFieldBegin, so nothing carries over from the previous field.
				TField field = default(TField);
				if (__isset.timeout)
				{
					field.Name = StringTable.bnp(1032873343);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(Timeout());
					e.WriteFieldEnd();
				}
				if (__isset.loadContextType)
				{
					field.Name = StringTable.bnp(1032864906);
					field.Type = TType.I32;
					field.ID = 2;
					e.WriteFieldBegin(field);
					e.WriteI32(LoadContextType());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Builds the table prefix, then a label and value for each flagged field, then a closing
		/// parenthesis. flag stays true until the first field is printed, so the separator appears
		/// only between fields. For example, Timeout 30 and LoadContextType 2 print as prefix,
		/// label, 30, separator, label, 2, ')'. With neither field set, only the prefix and ')'
		/// remain.
		/// </summary>
		public override string ToString ()
		{
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032864928));
			bool flag = true;
			if (__isset.timeout)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032873261));
				stringBuilder.Append(Timeout());
			}
			if (__isset.loadContextType)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032865627));
				stringBuilder.Append(LoadContextType());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion

	#region OpenLoadContextResult
	/// <summary>
	/// Carries ResultCode as field 1 and ContextHdl as field 2, both 32-bit integers. Read and
	/// Write use the same ids, types and setters, so a value written here reads back with its flag
	/// set.
	/// </summary>
	[Serializable]
	internal sealed class OpenLoadContextResult : TBase, TAbstractBase
	{
		private int _resultCode;
		private int _contextHdl;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool resultCode;
			public bool contextHdl;
		}

		public int ResultCode() {
			return _resultCode;
		}

		/// <summary>
		/// Stores any int without a range check; this class gives no meaning to particular codes.
		/// </summary>
		public void ResultCode(int e) {
			__isset.resultCode = true;
			_resultCode = e;
		}

		public int ContextHdl() {
			return _contextHdl;
		}

		public void ContextHdl(int e) {
			__isset.contextHdl = true;
			_contextHdl = e;
		}

		public void Read (TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					// Both ids expect I32; the switch routes each one to its setter so the
					// matching flag is raised.
					switch (tField.ID)
					{
						case 1:
							if (tField.Type == TType.I32)
							{
								ResultCode(e.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						case 2:
							if (tField.Type == TType.I32)
							{
								ContextHdl(e.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						default:
							TProtocolUtil.Skip(e, tField.Type);
							break;
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				TStruct t = new TStruct(StringTable.bnp(1032865651));
				e.WriteStructBegin(t);
				TField field = default(TField);
				if (__isset.resultCode)
				{
					// Field 1 is written under the same name entry that PrepBundleResult,
					// PrepBundleStateResult and ProcessBundleResult use for their result code.
					field.Name = StringTable.bnp(1032886941);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(ResultCode());
					e.WriteFieldEnd();
				}
				if (__isset.contextHdl)
				{
					// ContextHdl uses the same name entry here and in every Data record that
					// carries it. Its id is 2 in this record but 1 in those records.
					field.Name = StringTable.bnp(1032873325);
					field.Type = TType.I32;
					field.ID = 2;
					e.WriteFieldBegin(field);
					e.WriteI32(ContextHdl());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Labels come from the same entries as the other records that print ResultCode and
		/// ContextHdl, so log lines read alike across records.
		/// </summary>
		public override string ToString ()
		{
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032865647));
			bool flag = true;
			if (__isset.resultCode)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032886946));
				stringBuilder.Append(ResultCode());
			}
			if (__isset.contextHdl)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032873437));
				stringBuilder.Append(ContextHdl());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion

	#region PrepBundleData
	/// <summary>
	/// Request record with ContextHdl (field 1), BundleType (field 2) and a string Filter (field
	/// 3). All three are optional and are sent only when set.
	/// </summary>
	[Serializable]
	internal sealed class PrepBundleData : TBase, TAbstractBase
	{
		private int _contextHdl;
		private int _bundleType;
		private string _filter;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool contextHdl;
			public bool bundleType;
			public bool filter;
		}

		public int ContextHdl() {
			return _contextHdl;
		}

		public void ContextHdl(int e) {
			__isset.contextHdl = true;
			_contextHdl = e;
		}

		public int BundleType() {
			return _bundleType;
		}

		public void BundleType(int e) {
			__isset.bundleType = true;
			_bundleType = e;
		}

		public string Filter() {
			return _filter;
		}

		/// <summary>
		/// Setting null still raises the flag, but Write and ToString also require a non-null
		/// value. Filter(null) is therefore neither sent nor printed, and after a round trip the
		/// reader's flag for it stays false.
		/// </summary>
		public void Filter(string e) {
			__isset.filter = true;
			_filter = e;
		}

		public void Read (TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					switch (tField.ID)
					{
						case 1:
							if (tField.Type == TType.I32)
							{
								ContextHdl(e.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						case 2:
							if (tField.Type == TType.I32)
							{
								BundleType(e.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						case 3:
							if (tField.Type == TType.String)
							{
								// ReadString returns the string decoded by the protocol. Reading
								// it through the setter raises the flag even for an empty string,
								// which Write then sends again.
								Filter(e.ReadString());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						default:
							TProtocolUtil.Skip(e, tField.Type);
							break;
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				TStruct t = new TStruct(StringTable.bnp(1032865548));
				e.WriteStructBegin(t);
				TField field = default(TField);
				if (__isset.contextHdl)
				{
					field.Name = StringTable.bnp(1032873325);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(ContextHdl());
					e.WriteFieldEnd();
				}
				if (__isset.bundleType)
				{
					field.Name = StringTable.bnp(1032877911);
					field.Type = TType.I32;
					field.ID = 2;
					e.WriteFieldBegin(field);
					e.WriteI32(BundleType());
					e.WriteFieldEnd();
				}
				// A reference field needs both tests, because its flag can be true while the value
				// is null, as after Filter(null).
				if (Filter() != null && __isset.filter)
				{
					field.Name = StringTable.bnp(1032877896);
					field.Type = TType.String;
					field.ID = 3;
					e.WriteFieldBegin(field);
					e.WriteString(Filter());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public override string ToString ()
		{
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032865569));
			bool flag = true;
			if (__isset.contextHdl)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032873437));
				stringBuilder.Append(ContextHdl());
			}
			if (__isset.bundleType)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032877932));
				stringBuilder.Append(BundleType());
			}
			// Uses the same null-and-flag test as Write, so ToString shows exactly the fields that
			// Write would send.
			if (Filter() != null && __isset.filter)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032877855));
				stringBuilder.Append(Filter());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion

	#region PrepBundleResult
	/// <summary>
	/// Holds a single ResultCode as field 1.
	/// </summary>
	[Serializable]
	internal sealed class PrepBundleResult : TBase, TAbstractBase
	{
		private int _resultCode;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool resultCode;
		}

		public int ResultCode() {
			return _resultCode;
		}

		public void ResultCode(int e) {
			__isset.resultCode = true;
			_resultCode = e;
		}

		public void Read (TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					// With one field, an if replaces the switch. The behaviour is the same: id 1
					// with I32 is stored, and anything else is skipped.
					if (tField.ID == 1)
					{
						if (tField.Type == TType.I32)
						{
							ResultCode(e.ReadI32());
						}
						else
						{
							TProtocolUtil.Skip(e, tField.Type);
						}
					}
					else
					{
						TProtocolUtil.Skip(e, tField.Type);
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				TStruct t = new TStruct(StringTable.bnp(1032865751));
				e.WriteStructBegin(t);
				TField field = default(TField);
				if (__isset.resultCode)
				{
					field.Name = StringTable.bnp(1032886941);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(ResultCode());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public override string ToString ()
		{
			// Without a result code, the output is just the prefix and ')'. After ResultCode(5),
			// it is prefix, label, 5, ')'.
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032865742));
			bool flag = true;
			if (__isset.resultCode)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032886946));
				stringBuilder.Append(ResultCode());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion

	#region PrepBundleStateData
	/// <summary>
	/// Carries only ContextHdl as field 1. ProcessBundleData and ProcessBundleStateData have the
	/// same layout and field name entry; they differ only in the struct name and the ToString
	/// prefix.
	/// </summary>
	[Serializable]
	internal sealed class PrepBundleStateData : TBase, TAbstractBase
	{
		private int _contextHdl;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool contextHdl;
		}

		public int ContextHdl() {
			return _contextHdl;
		}

		public void ContextHdl(int e) {
			__isset.contextHdl = true;
			_contextHdl = e;
		}

		public void Read (TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					if (tField.ID == 1)
					{
						if (tField.Type == TType.I32)
						{
							// A non-I32 value under id 1 is skipped, leaving ContextHdl unset, so
							// Write would then send no handle at all.
							ContextHdl(e.ReadI32());
						}
						else
						{
							TProtocolUtil.Skip(e, tField.Type);
						}
					}
					else
					{
						TProtocolUtil.Skip(e, tField.Type);
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				TStruct t = new TStruct(StringTable.bnp(1032865766));
				e.WriteStructBegin(t);
				TField field = default(TField);
				if (__isset.contextHdl)
				{
					field.Name = StringTable.bnp(1032873325);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(ContextHdl());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public override string ToString ()
		{
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032865664));
			bool flag = true;
			if (__isset.contextHdl)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032873437));
				stringBuilder.Append(ContextHdl());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion

	#region PrepBundleStateResult
	/// <summary>
	/// Result with ResultCode, an enum status, a nested TextRef and a string StateTextEN, as ids 1
	/// to 4. Each field is optional on its own.
	/// </summary>
	[Serializable]
	internal sealed class PrepBundleStateResult : TBase, TAbstractBase
	{
		private int _resultCode;
		/// <summary>
		/// Kept as the enum type in memory but carried on the wire as an I32.
		/// </summary>
		private PrepBundle_Status _prepBackupBundleStatus;
		private TextRef _stateTextRef;
		private string _stateTextEN;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool resultCode;
			public bool prepBackupBundleStatus;
			public bool stateTextRef;
			public bool stateTextEN;
		}

		public int ResultCode() {
			return _resultCode;
		}

		public void ResultCode(int e) {
			__isset.resultCode = true;
			_resultCode = e;
		}

		public PrepBundle_Status PrepBackupBundleStatus() {
			return _prepBackupBundleStatus;
		}

		public void PrepBackupBundleStatus(PrepBundle_Status e) {
			__isset.prepBackupBundleStatus = true;
			_prepBackupBundleStatus = e;
		}

		public TextRef StateTextRef() {
			return _stateTextRef;
		}

		public void StateTextRef(TextRef e) {
			__isset.stateTextRef = true;
			_stateTextRef = e;
		}

		public string StateTextEN() {
			return _stateTextEN;
		}

		public void StateTextEN(string e) {
			__isset.stateTextEN = true;
			_stateTextEN = e;
		}

		public void Read (TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					switch (tField.ID)
					{
						case 1:
							if (tField.Type == TType.I32)
							{
								ResultCode(e.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						case 2:
							if (tField.Type == TType.I32)
							{
								// The int is cast straight to the enum without checking that it
								// names a defined member. An unknown number from a peer is stored
								// as it is.
								PrepBackupBundleStatus((PrepBundle_Status)e.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						case 3:
							if (tField.Type == TType.Struct)
							{
								// A new TextRef is created before reading, so any earlier nested
								// value is replaced rather than merged. Its Read runs while this
								// record's depth count is still raised.
								StateTextRef(new TextRef());
								StateTextRef().Read(e);
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						case 4:
							if (tField.Type == TType.String)
							{
								// A string field is read only when the wire type is String;
								// otherwise it is skipped like any mismatch.
								StateTextEN(e.ReadString());
							}
							else
							{
								TProtocolUtil.Skip(e, tField.Type);
							}
							break;
						default:
							TProtocolUtil.Skip(e, tField.Type);
							break;
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				TStruct t = new TStruct(StringTable.bnp(1032865723));
				e.WriteStructBegin(t);
				TField field = default(TField);
				if (__isset.resultCode)
				{
					field.Name = StringTable.bnp(1032886941);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(ResultCode());
					e.WriteFieldEnd();
				}
				if (__isset.prepBackupBundleStatus)
				{
					field.Name = StringTable.bnp(1032865367);
					field.Type = TType.I32;
					field.ID = 2;
					e.WriteFieldBegin(field);
					// The enum is written as its underlying int, which is the reverse of the cast
					// in Read.
					e.WriteI32((int)PrepBackupBundleStatus());
					e.WriteFieldEnd();
				}
				// The nested record is written only when non-null and flagged. Its own Write runs
				// between this field's begin and end markers.
				if (StateTextRef() != null && __isset.stateTextRef)
				{
					field.Name = StringTable.bnp(1032865396);
					field.Type = TType.Struct;
					field.ID = 3;
					e.WriteFieldBegin(field);
					StateTextRef().Write(e);
					e.WriteFieldEnd();
				}
				// A flagged but null StateTextEN is left out, the same rule that applies to Filter
				// in PrepBundleData.
				if (StateTextEN() != null && __isset.stateTextEN)
				{
					field.Name = StringTable.bnp(1032865383);
					field.Type = TType.String;
					field.ID = 4;
					e.WriteFieldBegin(field);
					e.WriteString(StateTextEN());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public override string ToString ()
		{
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032865305));
			bool flag = true;
			if (__isset.resultCode)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032886946));
				stringBuilder.Append(ResultCode());
			}
			if (__isset.prepBackupBundleStatus)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032865334));
				// Boxing the enum makes Append call Enum.ToString. That gives the member name, or
				// the plain number for an undefined value read from the wire.
				stringBuilder.Append((object)PrepBackupBundleStatus());
			}
			if (StateTextRef() != null && __isset.stateTextRef)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				// The nested record prints through its own ToString, so its text appears inline
				// between this record's separators.
				stringBuilder.Append(StringTable.bnp(1032865493));
				stringBuilder.Append((StateTextRef() != null) ? StateTextRef().ToString() : StringTable.bnp(1032882938));
			}
			if (StateTextEN() != null && __isset.stateTextEN)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032865482));
				stringBuilder.Append(StateTextEN());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion

	#region ProcessBundleData
	/// <summary>
	/// Request carrying only ContextHdl as field 1; Read, Write and ToString follow the same
	/// single-field pattern as PrepBundleStateData.
	/// </summary>
	[Serializable]
	internal sealed class ProcessBundleData : TBase, TAbstractBase
	{
		private int _contextHdl;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool contextHdl;
		}

		public int ContextHdl() {
			return _contextHdl;
		}

		public void ContextHdl(int e) {
			__isset.contextHdl = true;
			_contextHdl = e;
		}

		public void Read (TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					// Any field other than an I32 under id 1 is skipped, and ReadFieldEnd still
					// runs for it.
					if (tField.ID == 1)
					{
						if (tField.Type == TType.I32)
						{
							ContextHdl(e.ReadI32());
						}
						else
						{
							TProtocolUtil.Skip(e, tField.Type);
						}
					}
					else
					{
						TProtocolUtil.Skip(e, tField.Type);
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				TStruct t = new TStruct(StringTable.bnp(1032865534));
				e.WriteStructBegin(t);
				TField field = default(TField);
				if (__isset.contextHdl)
				{
					field.Name = StringTable.bnp(1032873325);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(ContextHdl());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public override string ToString ()
		{
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032865430));
			bool flag = true;
			if (__isset.contextHdl)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032873437));
				stringBuilder.Append(ContextHdl());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion

	#region ProcessBundleResult
	/// <summary>
	/// Result carrying only ResultCode as field 1, with the same layout and field name entry as
	/// PrepBundleResult.
	/// </summary>
	[Serializable]
	internal sealed class ProcessBundleResult : TBase, TAbstractBase
	{
		private int _resultCode;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool resultCode;
		}

		public int ResultCode() {
			return _resultCode;
		}

		public void ResultCode(int e) {
			__isset.resultCode = true;
			_resultCode = e;
		}

		public void Read (TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					if (tField.ID == 1)
					{
						if (tField.Type == TType.I32)
						{
							ResultCode(e.ReadI32());
						}
						else
						{
							TProtocolUtil.Skip(e, tField.Type);
						}
					}
					else
					{
						TProtocolUtil.Skip(e, tField.Type);
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				// Only the struct name entry separates this output from PrepBundleResult; field 1
				// is written identically.
				TStruct t = new TStruct(StringTable.bnp(1032865423));
				e.WriteStructBegin(t);
				TField field = default(TField);
				if (__isset.resultCode)
				{
					field.Name = StringTable.bnp(1032886941);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(ResultCode());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public override string ToString ()
		{
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032865449));
			bool flag = true;
			if (__isset.resultCode)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032886946));
				stringBuilder.Append(ResultCode());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion

	#region ProcessBundleStateData
	/// <summary>
	/// Carries only ContextHdl as field 1 and otherwise mirrors ProcessBundleData.
	/// </summary>
	[Serializable]
	internal sealed class ProcessBundleStateData : TBase, TAbstractBase
	{
		private int _contextHdl;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool contextHdl;
		}

		public int ContextHdl() {
			return _contextHdl;
		}

		public void ContextHdl(int e) {
			__isset.contextHdl = true;
			_contextHdl = e;
		}

		public void Read (TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				e.ReadStructBegin();
				while (true)
				{
					TField tField = e.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					if (tField.ID == 1)
					{
						if (tField.Type == TType.I32)
						{
							ContextHdl(e.ReadI32());
						}
						else
						{
							TProtocolUtil.Skip(e, tField.Type);
						}
					}
					else
					{
						TProtocolUtil.Skip(e, tField.Type);
					}
					e.ReadFieldEnd();
				}
				e.ReadStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		public void Write(TProtocol e)
		{
			e.IncrementRecursionDepth();
			try
			{
				// The struct name entry is specific to this record, while field 1 reuses the
				// ContextHdl name entry shared by every record that carries the handle.
				TStruct t = new TStruct(StringTable.bnp(1032864068));
				e.WriteStructBegin(t);
				TField field = default(TField);
				if (__isset.contextHdl)
				{
					field.Name = StringTable.bnp(1032873325);
					field.Type = TType.I32;
					field.ID = 1;
					e.WriteFieldBegin(field);
					e.WriteI32(ContextHdl());
					e.WriteFieldEnd();
				}
				e.WriteFieldStop();
				e.WriteStructEnd();
			}
			finally
			{
				e.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// With ContextHdl unset, the output is just the prefix and ')'. After ContextHdl(7), it is
		/// prefix, label, 7, ')'.
		/// </summary>
		public override string ToString ()
		{
			StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032864097));
			bool flag = true;
			if (__isset.contextHdl)
			{
				if (!flag)
				{
					stringBuilder.Append(StringTable.bnp(1032881985));
				}
				flag = false;
				stringBuilder.Append(StringTable.bnp(1032873437));
				stringBuilder.Append(ContextHdl());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}

	#endregion
}
