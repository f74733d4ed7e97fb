/*
 * Holds the request and reply records for directory listing, device locking, state polling,
 * program change requests and device restart, each encoded with Thrift's field-tagged struct
 * format. Every class pairs private backing fields with a public Isset struct. A property setter
 * raises its flag, and Write emits only fields whose flag is set and, for reference types, whose
 * value is non-null, so an untouched object encodes as an empty struct. Read walks tagged fields
 * until the Stop marker, dispatches on field ID and wire type, and skips anything unexpected
 * rather than failing. ToString prints the same subset of fields for diagnostics.
 */
namespace Siemens.BT.CSSM
{
	/// <summary>
	/// Reply to a directory query. Field 1 resultCode, 2 deviceInfo, 3 deviceStatus and 4
	/// deviceContext are nested structs, and field 5 fileInfoList is a list of FileInfo structs;
	/// any subset of them may be present on the wire.
	/// </summary>
	[global::System.Serializable]
	internal sealed class GetDirectoryInfoResult : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Backing fields are written only through the properties, because the setters are what
		/// raise the matching __isset flag; assigning a field directly would leave its flag false,
		/// and Write and ToString would then drop the value.
		/// </summary>
		private global::Siemens.BT.CSSM.Result _resultCode;
		private global::Siemens.BT.CSSM.DevInfo _deviceInfo;
		private global::Siemens.BT.CSSM.DevStatus _deviceStatus;
		private global::Siemens.BT.CSSM.DevContext _deviceContext;
		private global::System.Collections.Generic.List<global::Siemens.BT.CSSM.FileInfo> _fileInfoList;

		/// <summary>
		/// The flags are public and mutable. Clearing one suppresses that field in Write and
		/// ToString without touching the value. Setting one to true while the reference is null
		/// still omits the field, because Write also checks for null.
		/// </summary>
		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool resultCode;
			public bool deviceInfo;
			public bool deviceStatus;
			public bool deviceContext;
			public bool fileInfoList;
		}

		/// <summary>
		/// Leaves every reference null and every flag false, so Write on a fresh instance produces
		/// only struct begin, field stop and struct end.
		/// </summary>
		public GetDirectoryInfoResult()
		{
		}

		public global::Siemens.BT.CSSM.Result ResultCode
		{
			get
			{
				return _resultCode;
			}
			set
			{
				// The flag is raised even when value is null, so the flag means "assigned", not
				// "non-null"; the null check in Write covers that gap.
				__isset.resultCode = true;
				this._resultCode = value;
			}
		}

		public global::Siemens.BT.CSSM.DevInfo DeviceInfo
		{
			get
			{
				return _deviceInfo;
			}
			set
			{
				__isset.deviceInfo = true;
				this._deviceInfo = value;
			}
		}

		public global::Siemens.BT.CSSM.DevStatus DeviceStatus
		{
			get
			{
				return _deviceStatus;
			}
			set
			{
				__isset.deviceStatus = true;
				this._deviceStatus = value;
			}
		}

		public global::Siemens.BT.CSSM.DevContext DeviceContext
		{
			get
			{
				return _deviceContext;
			}
			set
			{
				__isset.deviceContext = true;
				this._deviceContext = value;
			}
		}

		public global::System.Collections.Generic.List<global::Siemens.BT.CSSM.FileInfo> FileInfoList
		{
			get
			{
				return _fileInfoList;
			}
			set
			{
				__isset.fileInfoList = true;
				this._fileInfoList = value;
			}
		}

		/// <summary>
		/// Fills this instance in place and clears nothing first, so reading into a reused object
		/// keeps earlier values for any field the stream does not contain.
		/// </summary>
		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			// Counts this struct's nesting level on the protocol before reading nested values; the
			// finally block lowers it again, so the counter stays balanced even when a nested Read
			// throws.
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					// Each pass reads one field header; a header of type Stop marks the end of
					// this struct and ends the loop without a matching ReadFieldEnd.
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							// The wire type is checked as well as the ID. A peer sending field 1
							// with another type has that value skipped, and ResultCode keeps
							// whatever it held before.
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								// A new instance replaces any earlier value, so if field 1 appears
								// twice the last occurrence wins. The property is assigned before
								// the nested Read, so a throw inside it leaves a partly filled
								// object with its flag set.
								ResultCode = new global::Siemens.BT.CSSM.Result();
								ResultCode.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								DeviceInfo = new global::Siemens.BT.CSSM.DevInfo();
								DeviceInfo.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								DeviceStatus = new global::Siemens.BT.CSSM.DevStatus();
								DeviceStatus.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 4:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								DeviceContext = new global::Siemens.BT.CSSM.DevContext();
								DeviceContext.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 5:
							if (field.Type == global::Thrift.Protocol.TType.List)
							{
								{
									// A fresh list is created each time field 5 is read, so a
									// repeated field 5 replaces earlier elements instead of
									// appending to them. A header with count 0 still yields an
									// empty, non-null list with its flag set, which Write would
									// send back as an empty list.
									FileInfoList = new global::System.Collections.Generic.List<global::Siemens.BT.CSSM.FileInfo>();
									// The list header supplies the element count, and the loop
									// reads exactly that many FileInfo structs in wire order; for
									// a count of 3, three FileInfo objects are read and added. The
									// header's element type is not compared against Struct here.
									global::Thrift.Protocol.TList _list2 = iprot.ReadListBegin();
									for( int _i3 = 0; _i3 < _list2.Count; ++_i3)
									{
										global::Siemens.BT.CSSM.FileInfo _elem4;
										_elem4 = new global::Siemens.BT.CSSM.FileInfo();
										_elem4.Read(iprot);
										FileInfoList.Add(_elem4);
									}
									// Closing the list after exactly Count elements keeps the
									// protocol positioned at the next field header.
									iprot.ReadListEnd();
								}
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						// Unknown IDs, for example a field 6 from a newer peer, are consumed whole
						// by Skip, including any nested structs or lists, so the next
						// ReadFieldBegin starts at a real header.
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							break;
					}
					// Runs after every handled or skipped field, pairing each ReadFieldBegin
					// except the Stop header.
					iprot.ReadFieldEnd();
				}
				// Reached only after the Stop header, which closes the ReadStructBegin that opened
				// this struct.
				iprot.ReadStructEnd();
			}
			finally
			{
				iprot.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Writes fields in ascending ID order, 1 through 5, and omits each one that is unset or
		/// null, so a reader may see any subset.
		/// </summary>
		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("GetDirectoryInfoResult");
				oprot.WriteStructBegin(struc);
				// A single TField is reused for every field; each block overwrites Name, Type and
				// ID before WriteFieldBegin, so none of the three may be left out when a block is
				// added.
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				// Both conditions must hold. For example, ResultCode = null raises the flag, but
				// this test fails, so no field 1 is written.
				if (ResultCode != null && __isset.resultCode)
				{
					field.Name = "resultCode";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					ResultCode.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (DeviceInfo != null && __isset.deviceInfo)
				{
					field.Name = "deviceInfo";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					DeviceInfo.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (DeviceStatus != null && __isset.deviceStatus)
				{
					field.Name = "deviceStatus";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					DeviceStatus.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (DeviceContext != null && __isset.deviceContext)
				{
					field.Name = "deviceContext";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 4;
					oprot.WriteFieldBegin(field);
					DeviceContext.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// An empty but non-null list with its flag set is still written, as a list header
				// with count 0 and no elements.
				if (FileInfoList != null && __isset.fileInfoList)
				{
					field.Name = "fileInfoList";
					field.Type = global::Thrift.Protocol.TType.List;
					field.ID = 5;
					oprot.WriteFieldBegin(field);
					{
						// The header carries the Struct element type and FileInfoList.Count before
						// any element, so the number of elements written must equal that count.
						// The foreach throws if the list is modified while it is being written.
						oprot.WriteListBegin(new global::Thrift.Protocol.TList(global::Thrift.Protocol.TType.Struct, FileInfoList.Count));
						foreach (global::Siemens.BT.CSSM.FileInfo _iter5 in FileInfoList)
						{
							_iter5.Write(oprot);
						}
						oprot.WriteListEnd();
					}
					oprot.WriteFieldEnd();
				}
				// The Stop marker is what ends the reader's field loop; without it Read would try
				// to parse whatever follows as another field header.
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			finally
			{
				oprot.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Lists only fields that Write would emit, joined by ", ". For example, with only
		/// DeviceInfo set the text is "GetDirectoryInfoResult(deviceInfo: " followed by
		/// DeviceInfo.ToString() and ")".
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("GetDirectoryInfoResult(");
			// Stays true until the first printed field, so the separator goes only between fields
			// and never after the opening parenthesis.
			bool __first = true;
			if (ResultCode != null && __isset.resultCode)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("resultCode: ");
				__sb.Append(ResultCode== null ? "<null>" : ResultCode.ToString());
			}
			if (DeviceInfo != null && __isset.deviceInfo)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("deviceInfo: ");
				__sb.Append(DeviceInfo== null ? "<null>" : DeviceInfo.ToString());
			}
			if (DeviceStatus != null && __isset.deviceStatus)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("deviceStatus: ");
				__sb.Append(DeviceStatus== null ? "<null>" : DeviceStatus.ToString());
			}
			if (DeviceContext != null && __isset.deviceContext)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("deviceContext: ");
				__sb.Append(DeviceContext== null ? "<null>" : DeviceContext.ToString());
			}
			if (FileInfoList != null && __isset.fileInfoList)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("fileInfoList: ");
				__sb.Append(FileInfoList);
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

	/// <summary>
	/// indicates LockDevice async function
	/// </summary>
	[global::System.Serializable]
	internal sealed class LockDeviceData : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// The single field is an int, field 1 timeout. As a value type it defaults to 0 and can
		/// never be null, so the flag alone decides whether it is sent: Timeout = 0 raises the flag
		/// and writes a 0, while never assigning Timeout writes no field at all.
		/// </summary>
		private int _timeout;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool timeout;
		}

		public LockDeviceData()
		{
		}

		public int Timeout
		{
			get
			{
				return _timeout;
			}
			set
			{
				__isset.timeout = true;
				this._timeout = value;
			}
		}

		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							// A field 1 that arrives with a type other than I32 is skipped,
							// leaving Timeout and its flag as they were.
							if (field.Type == global::Thrift.Protocol.TType.I32)
							{
								Timeout = iprot.ReadI32();
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("LockDeviceData");
				oprot.WriteStructBegin(struc);
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				// No null check is possible for an int, so only the flag is tested here.
				if (__isset.timeout)
				{
					field.Name = "timeout";
					field.Type = global::Thrift.Protocol.TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Timeout);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("LockDeviceData(");
			bool __first = true;
			// With Timeout = 30 this prints "LockDeviceData(timeout: 30)"; with the flag unset it
			// prints "LockDeviceData()".
			if (__isset.timeout)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("timeout: ");
				__sb.Append(Timeout);
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}


	[global::System.Serializable]
	internal sealed class LockDeviceResult : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Reply carrying field 1 resultCode as a nested struct and field 2 cssmToken as an int.
		/// The int defaults to 0, so only its flag tells a received 0 apart from a value that never
		/// arrived.
		/// </summary>
		private global::Siemens.BT.CSSM.Result _resultCode;
		private int _cssmToken;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool resultCode;
			public bool cssmToken;
		}

		public LockDeviceResult()
		{
		}

		public global::Siemens.BT.CSSM.Result ResultCode
		{
			get
			{
				return _resultCode;
			}
			set
			{
				__isset.resultCode = true;
				this._resultCode = value;
			}
		}

		public int CssmToken
		{
			get
			{
				return _cssmToken;
			}
			set
			{
				__isset.cssmToken = true;
				this._cssmToken = value;
			}
		}

		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								ResultCode = new global::Siemens.BT.CSSM.Result();
								ResultCode.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							// Field 2 is read only when the header says I32; any other type is
							// skipped and CssmToken stays unset.
							if (field.Type == global::Thrift.Protocol.TType.I32)
							{
								CssmToken = iprot.ReadI32();
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("LockDeviceResult");
				oprot.WriteStructBegin(struc);
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				// The two fields use different presence tests: the struct needs both a non-null
				// value and its flag, while the int needs only its flag.
				if (ResultCode != null && __isset.resultCode)
				{
					field.Name = "resultCode";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					ResultCode.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (__isset.cssmToken)
				{
					field.Name = "cssmToken";
					field.Type = global::Thrift.Protocol.TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(CssmToken);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("LockDeviceResult(");
			bool __first = true;
			if (ResultCode != null && __isset.resultCode)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("resultCode: ");
				__sb.Append(ResultCode== null ? "<null>" : ResultCode.ToString());
			}
			// With only CssmToken = 5 set, the text is "LockDeviceResult(cssmToken: 5)"; with
			// ResultCode also set, the resultCode part comes first and ", " separates the two.
			if (__isset.cssmToken)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("cssmToken: ");
				__sb.Append(CssmToken);
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

	/// <summary>
	/// indicates PollDeviceState async function
	/// </summary>
	[global::System.Serializable]
	internal sealed class PollDeviceStateData : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Carries a single int, cssmToken, as field 1, whereas LockDeviceResult carries its
		/// cssmToken as field 2. Field IDs are scoped to each struct, so the two numbers need not
		/// match.
		/// </summary>
		private int _cssmToken;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool cssmToken;
		}

		public PollDeviceStateData()
		{
		}

		public int CssmToken
		{
			get
			{
				return _cssmToken;
			}
			set
			{
				__isset.cssmToken = true;
				this._cssmToken = value;
			}
		}

		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							if (field.Type == global::Thrift.Protocol.TType.I32)
							{
								// The value is read through the property, which raises the flag,
								// so a decoded object re-encodes the same field with Write.
								CssmToken = iprot.ReadI32();
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("PollDeviceStateData");
				oprot.WriteStructBegin(struc);
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				// Written only when flagged; an instance whose CssmToken was never assigned sends
				// an empty struct.
				if (__isset.cssmToken)
				{
					field.Name = "cssmToken";
					field.Type = global::Thrift.Protocol.TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(CssmToken);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("PollDeviceStateData(");
			bool __first = true;
			if (__isset.cssmToken)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("cssmToken: ");
				__sb.Append(CssmToken);
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}


	[global::System.Serializable]
	internal sealed class PollDeviceStateResult : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Reply with three optional nested structs: field 1 resultCode, field 2 deviceState and
		/// field 3 deviceStatus. The reader fills whichever of them arrive, and each one that is
		/// missing stays null with its flag false.
		/// </summary>
		private global::Siemens.BT.CSSM.Result _resultCode;
		private global::Siemens.BT.CSSM.DeviceState _deviceState;
		private global::Siemens.BT.CSSM.DevStatus _deviceStatus;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool resultCode;
			public bool deviceState;
			public bool deviceStatus;
		}

		public PollDeviceStateResult()
		{
		}

		public global::Siemens.BT.CSSM.Result ResultCode
		{
			get
			{
				return _resultCode;
			}
			set
			{
				__isset.resultCode = true;
				this._resultCode = value;
			}
		}

		public global::Siemens.BT.CSSM.DeviceState DeviceState
		{
			get
			{
				return _deviceState;
			}
			set
			{
				__isset.deviceState = true;
				this._deviceState = value;
			}
		}

		public global::Siemens.BT.CSSM.DevStatus DeviceStatus
		{
			get
			{
				return _deviceStatus;
			}
			set
			{
				__isset.deviceStatus = true;
				this._deviceStatus = value;
			}
		}

		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								ResultCode = new global::Siemens.BT.CSSM.Result();
								ResultCode.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								// Each occurrence of field 2 builds a new DeviceState before
								// reading into it, so a repeated field 2 keeps only the last copy.
								DeviceState = new global::Siemens.BT.CSSM.DeviceState();
								DeviceState.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								DeviceStatus = new global::Siemens.BT.CSSM.DevStatus();
								DeviceStatus.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("PollDeviceStateResult");
				oprot.WriteStructBegin(struc);
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				if (ResultCode != null && __isset.resultCode)
				{
					field.Name = "resultCode";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					ResultCode.Write(oprot);
					oprot.WriteFieldEnd();
				}
				// Written only when DeviceState is non-null and flagged; the IDs written here must
				// stay equal to the case labels in Read for a round trip to restore each field.
				if (DeviceState != null && __isset.deviceState)
				{
					field.Name = "deviceState";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					DeviceState.Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (DeviceStatus != null && __isset.deviceStatus)
				{
					field.Name = "deviceStatus";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					DeviceStatus.Write(oprot);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("PollDeviceStateResult(");
			bool __first = true;
			if (ResultCode != null && __isset.resultCode)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("resultCode: ");
				__sb.Append(ResultCode== null ? "<null>" : ResultCode.ToString());
			}
			if (DeviceState != null && __isset.deviceState)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("deviceState: ");
				__sb.Append(DeviceState== null ? "<null>" : DeviceState.ToString());
			}
			if (DeviceStatus != null && __isset.deviceStatus)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("deviceStatus: ");
				__sb.Append(DeviceStatus== null ? "<null>" : DeviceStatus.ToString());
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

	/// <summary>
	/// indicates ProgramChangeRequest async function
	/// </summary>
	[global::System.Serializable]
	internal sealed class ProgramChangeRequestData : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Two independent int fields, 1 cssmToken and 2 programRequest. Each has its own flag, so
		/// either may be sent without the other, and an assigned 0 still counts as present.
		/// </summary>
		private int _cssmToken;
		private int _programRequest;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool cssmToken;
			public bool programRequest;
		}

		public ProgramChangeRequestData()
		{
		}

		public int CssmToken
		{
			get
			{
				return _cssmToken;
			}
			set
			{
				__isset.cssmToken = true;
				this._cssmToken = value;
			}
		}

		public int ProgramRequest
		{
			get
			{
				return _programRequest;
			}
			set
			{
				__isset.programRequest = true;
				this._programRequest = value;
			}
		}

		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							if (field.Type == global::Thrift.Protocol.TType.I32)
							{
								CssmToken = iprot.ReadI32();
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == global::Thrift.Protocol.TType.I32)
							{
								// A field 2 with a non-I32 type is skipped, so ProgramRequest
								// keeps its previous value and flag.
								ProgramRequest = iprot.ReadI32();
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("ProgramChangeRequestData");
				oprot.WriteStructBegin(struc);
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				if (__isset.cssmToken)
				{
					field.Name = "cssmToken";
					field.Type = global::Thrift.Protocol.TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(CssmToken);
					oprot.WriteFieldEnd();
				}
				// Checked separately from cssmToken; if only ProgramRequest was assigned, the
				// encoded struct holds field 2 alone.
				if (__isset.programRequest)
				{
					field.Name = "programRequest";
					field.Type = global::Thrift.Protocol.TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(ProgramRequest);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("ProgramChangeRequestData(");
			bool __first = true;
			if (__isset.cssmToken)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("cssmToken: ");
				__sb.Append(CssmToken);
			}
			// With CssmToken = 7 and ProgramRequest = 2 the text is
			// "ProgramChangeRequestData(cssmToken: 7, programRequest: 2)"; the separator appears
			// only because a field was already printed.
			if (__isset.programRequest)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("programRequest: ");
				__sb.Append(ProgramRequest);
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}


	[global::System.Serializable]
	internal sealed class ProgramChangeRequestResult : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Reply that holds only field 1, resultCode, as a nested struct; it is the sole content
		/// that Write can emit.
		/// </summary>
		private global::Siemens.BT.CSSM.Result _resultCode;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool resultCode;
		}

		public ProgramChangeRequestResult()
		{
		}

		public global::Siemens.BT.CSSM.Result ResultCode
		{
			get
			{
				return _resultCode;
			}
			set
			{
				__isset.resultCode = true;
				this._resultCode = value;
			}
		}

		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								ResultCode = new global::Siemens.BT.CSSM.Result();
								ResultCode.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("ProgramChangeRequestResult");
				oprot.WriteStructBegin(struc);
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				// A null or unflagged ResultCode leaves this reply with no fields, only the Stop
				// marker.
				if (ResultCode != null && __isset.resultCode)
				{
					field.Name = "resultCode";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					ResultCode.Write(oprot);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("ProgramChangeRequestResult(");
			bool __first = true;
			if (ResultCode != null && __isset.resultCode)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("resultCode: ");
				__sb.Append(ResultCode== null ? "<null>" : ResultCode.ToString());
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

	/// <summary>
	/// indicates RestartDevice async function
	/// </summary>
	[global::System.Serializable]
	internal sealed class RestartDeviceData : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Carries cssmToken as field 1 with the same flag rule as the other int fields: the
		/// property setter decides presence, not the stored value.
		/// </summary>
		private int _cssmToken;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool cssmToken;
		}

		public RestartDeviceData()
		{
		}

		public int CssmToken
		{
			get
			{
				return _cssmToken;
			}
			set
			{
				__isset.cssmToken = true;
				this._cssmToken = value;
			}
		}

		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							if (field.Type == global::Thrift.Protocol.TType.I32)
							{
								CssmToken = iprot.ReadI32();
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("RestartDeviceData");
				oprot.WriteStructBegin(struc);
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				// The only field this struct writes; when the flag is false the encoded body is
				// just the Stop marker.
				if (__isset.cssmToken)
				{
					field.Name = "cssmToken";
					field.Type = global::Thrift.Protocol.TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(CssmToken);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("RestartDeviceData(");
			bool __first = true;
			if (__isset.cssmToken)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("cssmToken: ");
				__sb.Append(CssmToken);
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}


	[global::System.Serializable]
	internal sealed class RestartDeviceResult : global::Thrift.Protocol.TBase
	{
		/// <summary>
		/// Reply holding a single nested struct, field 1 resultCode.
		/// </summary>
		private global::Siemens.BT.CSSM.Result _resultCode;

		public Isset __isset;
		[global::System.Serializable]
		public struct Isset
		{
			public bool resultCode;
		}

		public RestartDeviceResult()
		{
		}

		public global::Siemens.BT.CSSM.Result ResultCode
		{
			get
			{
				return _resultCode;
			}
			set
			{
				__isset.resultCode = true;
				this._resultCode = value;
			}
		}

		public void Read(global::Thrift.Protocol.TProtocol iprot)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TField field;
				iprot.ReadStructBegin();
				while (true)
				{
					field = iprot.ReadFieldBegin();
					if (field.Type == global::Thrift.Protocol.TType.Stop)
					{ 
						break;
					}
					switch (field.ID)
					{
						case 1:
							if (field.Type == global::Thrift.Protocol.TType.Struct)
							{
								ResultCode = new global::Siemens.BT.CSSM.Result();
								ResultCode.Read(iprot);
							}
							else
							{ 
								global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						default: 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

		public void Write(global::Thrift.Protocol.TProtocol oprot) {
			oprot.IncrementRecursionDepth();
			try
			{
				global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("RestartDeviceResult");
				oprot.WriteStructBegin(struc);
				global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
				// The null test comes before the flag test, so a flagged null is silently omitted
				// rather than written as an empty struct.
				if (ResultCode != null && __isset.resultCode)
				{
					field.Name = "resultCode";
					field.Type = global::Thrift.Protocol.TType.Struct;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					ResultCode.Write(oprot);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("RestartDeviceResult(");
			bool __first = true;
			// Prints "RestartDeviceResult()" when the result is absent, the same case in which
			// Write emits no field.
			if (ResultCode != null && __isset.resultCode)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("resultCode: ");
				__sb.Append(ResultCode== null ? "<null>" : ResultCode.ToString());
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}
}
