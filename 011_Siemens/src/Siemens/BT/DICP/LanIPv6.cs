	/*
	 * Holds one IPv6 LAN interface record of eight optional fields and moves it to and from the
	 * Thrift wire format. It uses the same ID layout as the IPv4 record, except that ID 3 carries
	 * an IPv6 address string and ID 4 a network prefix string. Setters store values and raise
	 * flags in __isset, Read fills fields through those setters until a stop marker, and Write and
	 * ToString emit only flagged fields. Fields 1, 2 and 5 to 8 reuse the same StringTable names
	 * as the IPv4 record, while the struct name and fields 3 and 4 use their own entries.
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
		internal sealed class LanIPv6 : TBase
		{
			private string _nwID;
			private int _ifMode;
			private string _ipv6Addr;
			private string _netPrefix;
			private string _gtWay;
			private string _type;
			private string _macAddr;
			private int _vlanId;

			/// <summary>
			/// Write and ToString read these flags, so clearing one directly hides its field even
			/// though the stored value is kept.
			/// </summary>
			public Isset __isset;

			public LanIPv6()
			{
			}

			public string GetNwId()
			{
				return _nwID;
			}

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

			public string GetIpv6Addr()
			{
				return _ipv6Addr;
			}

			/// <summary>
			/// A null value still raises the flag, but Write and ToString then leave field 3 out
			/// because they also require a non-null string.
			/// </summary>
			public void SetIpv6Addr(string value)
			{
				__isset.ipv6Addr = true;
				_ipv6Addr = value;
			}

			public string GetNetPrefix()
			{
				return _netPrefix;
			}

			/// <summary>
			/// The prefix is kept as a string with no parsing or range check, so any text given
			/// here is written unchanged as field 4.
			/// </summary>
			public void SetNetPrefix(string value)
			{
				__isset.netPrefix = true;
				_netPrefix = value;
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
				// The counter is decremented in the finally block, so the protocol's depth count
				// stays correct even if reading fails partway.
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					// The loop runs until the stop marker. No flag is reset beforehand, so fields
					// absent from this message keep whatever an earlier Read or setter left in
					// them.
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
								// If ID 3 arrives with a non-string type, it is skipped and the
								// stored IPv6 address and its flag are left as they were.
								if (field.Type == TType.String)
									SetIpv6Addr(iprot.ReadString());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 4:
								if (field.Type == TType.String)
									SetNetPrefix(iprot.ReadString());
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
							// Any ID other than 1 to 8 is consumed and dropped, so extra fields do
							// not stop the read.
							default:
								TProtocolUtil.Skip(iprot, field.Type);
								break;
						}
						// Called after every field, skipped ones included, to keep the reader
						// aligned with the next field header.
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
					TStruct struc = new TStruct(StringTable.Get(1032863205));
					oprot.WriteStructBegin(struc);
					// The same TField object is refilled for each field, so Name, Type and ID must
					// all be set before each WriteFieldBegin.
					TField field = new TField();
					if (GetNwId() != null && __isset.nwID)
					{
						field.Name = StringTable.Get(1032857111);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetNwId());
						oprot.WriteFieldEnd();
					}
					if (__isset.ifMode)
					{
						field.Name = StringTable.Get(1032857090);
						field.Type = TType.I32;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(GetIfMode());
						oprot.WriteFieldEnd();
					}
					// Requires both the flag and a non-null value; an address set to null is
					// omitted entirely rather than written empty.
					if (GetIpv6Addr() != null && __isset.ipv6Addr)
					{
						field.Name = StringTable.Get(1032863123);
						field.Type = TType.String;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetIpv6Addr());
						oprot.WriteFieldEnd();
					}
					if (GetNetPrefix() != null && __isset.netPrefix)
					{
						field.Name = StringTable.Get(1032863106);
						field.Type = TType.String;
						field.ID = 4;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetNetPrefix());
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
					// As with ifMode, only the flag is checked, so a VLAN id of 0 set through
					// SetVlanId is still written as field 8.
					if (__isset.vlanId)
					{
						field.Name = StringTable.Get(1032863008);
						field.Type = TType.I32;
						field.ID = 8;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(GetVlanId());
						oprot.WriteFieldEnd();
					}
					// Always written, since the reader's loop ends only when it meets this marker.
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
				// Starts with this record's own prefix. The first flag puts the separator only
				// between emitted fields. With only netPrefix and macAddr set, the output is
				// prefix, prefix label and value, separator, MAC label and value, then ')'.
				StringBuilder sb = new StringBuilder(StringTable.Get(1032863154));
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
				if (GetIpv6Addr() != null && __isset.ipv6Addr)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032863137));
					sb.Append(GetIpv6Addr());
				}
				if (GetNetPrefix() != null && __isset.netPrefix)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032862802));
					sb.Append(GetNetPrefix());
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
				sb.Append(')');
				return sb.ToString();
			}

			/// <summary>
			/// Flags start false as struct defaults and turn true only through a setter or Read.
			/// </summary>
			[Serializable]
			public struct Isset
			{
				public bool nwID;
				public bool ifMode;
				public bool ipv6Addr;
				public bool netPrefix;
				public bool gtWay;
				public bool type;
				public bool macAddr;
				public bool vlanId;
			}
		}
	}
