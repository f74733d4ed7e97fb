	/*
	 * Holds one LAN interface record of eight optional fields and converts it to and from the
	 * Thrift wire format. Each setter stores its value and raises the matching flag in __isset.
	 * Write and ToString consult those flags, so only fields set by a setter or by Read appear in
	 * their output. Read walks incoming fields by numeric ID until a stop marker, passes each
	 * known ID with the expected type to its setter, and skips everything else. Field IDs 1 to 8
	 * must stay the same in Read and Write for a round trip to reproduce the same fields.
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
		internal sealed class Lan : TBase
		{
			private string _nwID;
			private int _ifMode;
			private string _ipAddr;
			private string _netmask;
			private string _gtWay;
			private string _type;
			private string _macAddr;
			private int _vlanId;

			/// <summary>
			/// Public struct field, so callers may also clear a flag directly; Write and ToString
			/// then omit that field even though its backing value remains.
			/// </summary>
			public Isset __isset;

			public Lan()
			{
			}

			public string GetNwId()
			{
				return _nwID;
			}

			/// <summary>
			/// Passing null still raises the flag, but Write and ToString treat a null string as
			/// absent, so the field is silently left out; the same holds for every string setter
			/// here.
			/// </summary>
			public void SetNwId(string value)
			{
				__isset.nwID = true;
				_nwID = value;
			}

			public int GetIfMode()
			{
				return _ifMode;
			}

			public void SetIfMode(int value)
			{
				__isset.ifMode = true;
				_ifMode = value;
			}

			public string GetIpAddr()
			{
				return _ipAddr;
			}

			public void SetIpAddr(string value)
			{
				__isset.ipAddr = true;
				_ipAddr = value;
			}

			public string GetNetmask()
			{
				return _netmask;
			}

			public void SetNetmask(string value)
			{
				__isset.netmask = true;
				_netmask = value;
			}

			public string GetGtWay()
			{
				return _gtWay;
			}

			public void SetGtWay(string value)
			{
				__isset.gtWay = true;
				_gtWay = value;
			}

			public string GetNetworkType()
			{
				return _type;
			}

			public void SetNetworkType(string value)
			{
				__isset.type = true;
				_type = value;
			}

			public string GetMacAddr()
			{
				return _macAddr;
			}

			public void SetMacAddr(string value)
			{
				__isset.macAddr = true;
				_macAddr = value;
			}

			public int GetVlanId()
			{
				return _vlanId;
			}

			public void SetVlanId(int value)
			{
				__isset.vlanId = true;
				_vlanId = value;
			}

			public void Read(TProtocol iprot)
			{
				// The depth counter is raised before reading and lowered in the finally block, so
				// it stays balanced even when a read throws.
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					// Fields are accepted in whatever order they arrive. Flags of fields missing
					// from the input are never cleared, so reading into a reused instance keeps
					// its earlier values for those fields.
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 1:
								// A known ID with an unexpected wire type is skipped, not read,
								// which leaves that field's previous value and flag untouched;
								// every case below follows this pattern.
								if (field.Type == TType.String)
									SetNwId(iprot.ReadString());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 2:
								if (field.Type == TType.I32)
									SetIfMode(iprot.ReadI32());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 3:
								if (field.Type == TType.String)
									SetIpAddr(iprot.ReadString());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 4:
								if (field.Type == TType.String)
									SetNetmask(iprot.ReadString());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 5:
								if (field.Type == TType.String)
									SetGtWay(iprot.ReadString());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 6:
								if (field.Type == TType.String)
									SetNetworkType(iprot.ReadString());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 7:
								if (field.Type == TType.String)
									SetMacAddr(iprot.ReadString());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 8:
								if (field.Type == TType.I32)
									SetVlanId(iprot.ReadI32());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							// Unknown IDs are consumed and discarded, so a message carrying extra
							// IDs is still read to its end without error.
							default:
								TProtocolUtil.Skip(iprot, field.Type);
								break;
						}
						// ReadFieldEnd follows every field, skipped ones included, so the protocol
						// is positioned at the next field header.
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032863004));
					oprot.WriteStructBegin(struc);
					// One TField is reused for every field; each block overwrites Name, Type and
					// ID before WriteFieldBegin, so all three must be set in every block.
					TField field = new TField();
					// String fields go out only when flagged and non-null, and all fields are
					// written in ascending ID order.
					if (GetNwId() != null && __isset.nwID)
					{
						field.Name = StringTable.Get(1032857111);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetNwId());
						oprot.WriteFieldEnd();
					}
					// Integer fields depend only on the flag, so SetIfMode(0) still emits field 2
					// with the value 0.
					if (__isset.ifMode)
					{
						field.Name = StringTable.Get(1032857090);
						field.Type = TType.I32;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(GetIfMode());
						oprot.WriteFieldEnd();
					}
					if (GetIpAddr() != null && __isset.ipAddr)
					{
						field.Name = StringTable.Get(1032856935);
						field.Type = TType.String;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetIpAddr());
						oprot.WriteFieldEnd();
					}
					if (GetNetmask() != null && __isset.netmask)
					{
						field.Name = StringTable.Get(1032862982);
						field.Type = TType.String;
						field.ID = 4;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetNetmask());
						oprot.WriteFieldEnd();
					}
					if (GetGtWay() != null && __isset.gtWay)
					{
						field.Name = StringTable.Get(1032863028);
						field.Type = TType.String;
						field.ID = 5;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetGtWay());
						oprot.WriteFieldEnd();
					}
					if (GetNetworkType() != null && __isset.type)
					{
						field.Name = StringTable.Get(1032873005);
						field.Type = TType.String;
						field.ID = 6;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetNetworkType());
						oprot.WriteFieldEnd();
					}
					if (GetMacAddr() != null && __isset.macAddr)
					{
						field.Name = StringTable.Get(1032870434);
						field.Type = TType.String;
						field.ID = 7;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetMacAddr());
						oprot.WriteFieldEnd();
					}
					if (__isset.vlanId)
					{
						field.Name = StringTable.Get(1032863008);
						field.Type = TType.I32;
						field.ID = 8;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(GetVlanId());
						oprot.WriteFieldEnd();
					}
					// The stop marker is what ends the reader's field loop, so it is written even
					// when no field was emitted.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString()
			{
				// Each emitted field adds a label and its value after the prefix. The first flag
				// suppresses the separator before the first emitted field. With only ifMode = 2
				// and vlanId = 10 set, the output is prefix, ifMode label, 2, separator, vlanId
				// label, 10, then ')'.
				StringBuilder sb = new StringBuilder(StringTable.Get(1032863021));
				bool first = true;
				if (GetNwId() != null && __isset.nwID)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032857274));
					sb.Append(GetNwId());
				}
				if (__isset.ifMode)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032857255));
					sb.Append(GetIfMode());
				}
				if (GetIpAddr() != null && __isset.ipAddr)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032856895));
					sb.Append(GetIpAddr());
				}
				if (GetNetmask() != null && __isset.netmask)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032863192));
					sb.Append(GetNetmask());
				}
				if (GetGtWay() != null && __isset.gtWay)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032863176));
					sb.Append(GetGtWay());
				}
				if (GetNetworkType() != null && __isset.type)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032873163));
					sb.Append(GetNetworkType());
				}
				if (GetMacAddr() != null && __isset.macAddr)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032870645));
					sb.Append(GetMacAddr());
				}
				if (__isset.vlanId)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032863222));
					sb.Append(GetVlanId());
				}
				// Appended even when nothing is set, giving just the prefix followed by ')'.
				sb.Append(')');
				return sb.ToString();
			}

			/// <summary>
			/// One flag per field, in the same order as the backing fields; as a struct it starts
			/// with every flag false.
			/// </summary>
			[Serializable]
			public struct Isset
			{
				public bool nwID;
				public bool ifMode;
				public bool ipAddr;
				public bool netmask;
				public bool gtWay;
				public bool type;
				public bool macAddr;
				public bool vlanId;
			}
		}
	}
