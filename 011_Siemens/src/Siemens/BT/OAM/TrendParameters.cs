/*
 * Carries a trend request: a trend id, a command code and two optional nested parameter structs,
 * one for log data retrieval and one for axis settings, serialized as Thrift fields 1 to 4.
 * Setters mark each field in __isset. Write emits a field only when it is marked and, for the
 * string and struct fields, also non-null. Read restores fields through the same setters. Nothing
 * in this code ties a command to which nested struct is present, so both may be set, or neither.
 */
using System; 
using System.Text; 

namespace Siemens.BT.OAM
{
	/// <summary>
	/// Structure for trend request payload
	/// </summary>
	[System.Serializable]
	internal sealed class TrendParameters : Thrift.Protocol.TBase
	{
		private string _trendId;
		/// <summary>
		/// trendId of the trend
		/// </summary>
		public string TrendId()
		{
			return _trendId;
		}

		public void SetTrendId(string value)
		{
			__isset.trendId = true;
			this._trendId = value;
		}

		private Trend_Command_Type _command;
		/// <summary>
		/// trend command
		/// 
		/// <seealso cref="Trend_Command_Type"/>
		/// </summary>
		public Trend_Command_Type Command()
		{
			return _command;
		}

		public void SetCommand(Trend_Command_Type value)
		{
			__isset.command = true;
			this._command = value;
		}

		private Siemens.BT.Trend.GetTrendLogDataParamaters _getTrendLogDataParamaters;
		/// <summary>
		/// GetTrendLogDataParamaters
		/// </summary>
		public Siemens.BT.Trend.GetTrendLogDataParamaters LogDataParams()
		{
			return _getTrendLogDataParamaters;
		}

		public void SetLogDataParams(Siemens.BT.Trend.GetTrendLogDataParamaters value)
		{
			__isset.getTrendLogDataParamaters = true;
			this._getTrendLogDataParamaters = value;
		}

		private ModifyAxisSettingsParameters _modifyAxisSettingsParameters;
		/// <summary>
		/// ModifyAxisSettingsParameters
		/// </summary>
		public ModifyAxisSettingsParameters AxisSettings()
		{
			return _modifyAxisSettingsParameters;
		}

		public void SetAxisSettings(ModifyAxisSettingsParameters value)
		{
			__isset.modifyAxisSettingsParameters = true;
			this._modifyAxisSettingsParameters = value;
		}


		/// <summary>
		/// One flag per field. The matching setter raises it, including during Read, and nothing
		/// here lowers it again.
		/// </summary>
		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool trendId;
			public bool command;
			public bool getTrendLogDataParamaters;
			public bool modifyAxisSettingsParameters;
		}

		public TrendParameters() {
		}

		/// <summary>
		/// Read does not clear earlier state: a field missing from the stream keeps its old value
		/// and flag, so only a fresh instance ends up holding exactly what the stream carried. A
		/// field with an unknown id or an unexpected wire type is skipped rather than rejected.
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
							if (field.Type == Thrift.Protocol.TType.String) {
								SetTrendId(iprot.ReadString());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == Thrift.Protocol.TType.I32) {
								// The command int is cast without a range check, so an unknown
								// code is kept as a Trend_Command_Type value with no named member.
								SetCommand((Trend_Command_Type)iprot.ReadI32());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 3:
							if (field.Type == Thrift.Protocol.TType.Struct) {
								// Each nested struct is created fresh and attached before its own
								// Read runs, so it replaces any earlier instance rather than
								// merging into it.
								SetLogDataParams(new Siemens.BT.Trend.GetTrendLogDataParamaters());
								LogDataParams().Read(iprot);
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 4:
							if (field.Type == Thrift.Protocol.TType.Struct) {
								SetAxisSettings(new ModifyAxisSettingsParameters());
								AxisSettings().Read(iprot);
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
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TrendParameters");
				oprot.WriteStructBegin(struc);
				// One TField is reused for every field, and its Name, Type and ID are all
				// overwritten before each WriteFieldBegin, so none of the three may be skipped
				// when adding a field.
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				if (TrendId() != null && __isset.trendId) {
					field.Name = "trendId";
					field.Type = Thrift.Protocol.TType.String;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(TrendId());
					oprot.WriteFieldEnd();
				}
				// Command is backed by an int, so it is written whenever its flag is set, even
				// when it still holds the enum default of 0.
				if (__isset.command) {
					field.Name = "command";
					field.Type = Thrift.Protocol.TType.I32;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32((int)Command());
					oprot.WriteFieldEnd();
				}
				if (LogDataParams() != null && __isset.getTrendLogDataParamaters) {
					field.Name = "getTrendLogDataParamaters";
					field.Type = Thrift.Protocol.TType.Struct;
					field.ID = 3;
					oprot.WriteFieldBegin(field);
					LogDataParams().Write(oprot);
					oprot.WriteFieldEnd();
				}
				if (AxisSettings() != null && __isset.modifyAxisSettingsParameters) {
					field.Name = "modifyAxisSettingsParameters";
					field.Type = Thrift.Protocol.TType.Struct;
					field.ID = 4;
					oprot.WriteFieldBegin(field);
					AxisSettings().Write(oprot);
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("TrendParameters(");
			bool __first = true;
			if (TrendId() != null && __isset.trendId) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("TrendId: ");
				__sb.Append(TrendId());
			}
			if (__isset.command) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Command: ");
				__sb.Append(Command());
			}
			if (LogDataParams() != null && __isset.getTrendLogDataParamaters) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				// This label is the nested type's full name, not the wire name
				// getTrendLogDataParamaters, so log text and the field name differ.
				__sb.Append("Siemens.BT.Trend.GetTrendLogDataParamaters: ");
				__sb.Append(LogDataParams()== null ? "<null>" : LogDataParams().ToString());
			}
			if (AxisSettings() != null && __isset.modifyAxisSettingsParameters) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ModifyAxisSettingsParameters: ");
				__sb.Append(AxisSettings()== null ? "<null>" : AxisSettings().ToString());
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

}
