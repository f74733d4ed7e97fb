	/*
	 * Holds two optional settings, a boolean and an integer, and moves them to and from the Thrift
	 * wire format. Setters raise flags in __isset, Read fills values through the setters until a
	 * stop marker, and Write and ToString emit only flagged fields.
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
		internal sealed class MSTPAutoDiscoveryParms : TBase
		{
			private bool _enableAutoAddressing;
			private int _maxMaster;

			public Isset __isset;

			public MSTPAutoDiscoveryParms()
			{
			}

			public bool GetEnableAutoAddressing()
			{
				return _enableAutoAddressing;
			}

			public void SetEnableAutoAddressing(bool value)
			{
				__isset.enableAutoAddressing = true;
				_enableAutoAddressing = value;
			}

			public int GetMaxMaster()
			{
				return _maxMaster;
			}

			public void SetMaxMaster(int value)
			{
				__isset.maxMaster = true;
				_maxMaster = value;
			}

			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					// Reads until the stop marker, skipping unknown IDs and mistyped known IDs.
					// Fields not present keep their prior values and flags.
					iprot.ReadStructBegin();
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
								// Field 1 is taken only when it arrives as a Thrift bool; any
								// other type is skipped and the current value stays.
								if (field.Type == TType.Bool)
									SetEnableAutoAddressing(iprot.ReadBool());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							case 2:
								if (field.Type == TType.I32)
									SetMaxMaster(iprot.ReadI32());
								else
									TProtocolUtil.Skip(iprot, field.Type);
								break;
							default:
								TProtocolUtil.Skip(iprot, field.Type);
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

			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032862788));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					// Both fields are value types, so only the flag decides;
					// SetEnableAutoAddressing(false) still emits field 1 as false.
					if (__isset.enableAutoAddressing)
					{
						field.Name = StringTable.Get(1032862817);
						field.Type = TType.Bool;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteBool(GetEnableAutoAddressing());
						oprot.WriteFieldEnd();
					}
					// SetMaxMaster stores any int without a range check, so whatever value was set
					// is written unchanged as field 2.
					if (__isset.maxMaster)
					{
						field.Name = StringTable.Get(1032861293);
						field.Type = TType.I32;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(GetMaxMaster());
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

			public override string ToString()
			{
				// With only maxMaster = 127 set, the output is the prefix, the maxMaster label,
				// 127, then ')', with no separator because first is still true.
				StringBuilder sb = new StringBuilder(StringTable.Get(1032862748));
				bool first = true;
				if (__isset.enableAutoAddressing)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032862778));
					sb.Append(GetEnableAutoAddressing());
				}
				if (__isset.maxMaster)
				{
					if (!first) sb.Append(StringTable.Get(1032881985));
					first = false;
					sb.Append(StringTable.Get(1032861221));
					sb.Append(GetMaxMaster());
				}
				sb.Append(')');
				return sb.ToString();
			}

			[Serializable]
			public struct Isset
			{
				public bool enableAutoAddressing;
				public bool maxMaster;
			}
		}
	}
