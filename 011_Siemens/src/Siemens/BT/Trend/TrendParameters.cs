/*
 * Describes one trend request: a trend id string, a command enum and two optional nested parameter
 * blocks for log-data retrieval and axis changes. These are Thrift fields 1 to 4. Setters raise
 * presence flags, Read builds nested blocks and lets each decode itself from the same protocol,
 * and Write and ToString emit only flagged fields, with reference fields also required to be
 * non-null. Read and Write do not tie any nested block to a particular command value, so both
 * blocks, or neither, may travel with any command.
 */
namespace Siemens.BT.Trend
{
    [global::System.Serializable]
    internal sealed class TrendParameters : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Wire IDs: 1 the id, 2 the command, 3 the log-data block and 4 the axis block. The
        /// reference fields stay null and the command stays at the enum's zero value until set or
        /// read.
        /// </summary>
        private string _trendId;
        private Trend_Command_Type _command;
        private GetTrendLogDataParamaters _getTrendLogDataParamaters;
        private ModifyAxisSettingsParameters _modifyAxisSettingsParameters;

        /// <summary>
        /// Flags start false and are never cleared here. Write depends on them to tell an unset
        /// command apart from one set to the zero value.
        /// </summary>
        public TrendParameters.Isset __isset;

        public TrendParameters()
        {
        }

        public string GetTrendId()
        {
            return this._trendId;
        }

        /// <summary>
        /// SetTrendId(null) raises the flag, but Write and ToString still leave field 1 out because
        /// they also test for null.
        /// </summary>
        public void SetTrendId(string e)
        {
            this.__isset.trendId = true;
            this._trendId = e;
        }

        public Trend_Command_Type GetCommand()
        {
            return this._command;
        }

        /// <summary>
        /// Raising the flag makes Write send the command even when it is the enum's zero value.
        /// </summary>
        public void SetCommand(Trend_Command_Type e)
        {
            this.__isset.command = true;
            this._command = e;
        }

        public GetTrendLogDataParamaters GetTrendLogData()
        {
            return this._getTrendLogDataParamaters;
        }

        public void SetTrendLogData(GetTrendLogDataParamaters e)
        {
            this.__isset.getTrendLogDataParamaters = true;
            this._getTrendLogDataParamaters = e;
        }

        public ModifyAxisSettingsParameters GetAxisSettings()
        {
            return this._modifyAxisSettingsParameters;
        }

        public void SetAxisSettings(ModifyAxisSettingsParameters e)
        {
            this.__isset.modifyAxisSettingsParameters = true;
            this._modifyAxisSettingsParameters = e;
        }

        /// <summary>
        /// Decodes by ID and expected type. Unknown IDs and type mismatches are skipped, and fields
        /// not present keep whatever earlier values and flags they had.
        /// </summary>
        public void Read(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    Thrift.Protocol.TField tField = e.ReadFieldBegin();
                    if (tField.Type == Thrift.Protocol.TType.Stop)
                    {
                        break;
                    }
                    switch (tField.ID)
                    {
                        case 1:
                            {
                                // The id must arrive as String and is decoded with ReadString; any
                                // other type is skipped.
                                if (tField.Type != Thrift.Protocol.TType.String)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetTrendId(e.ReadString());
                                    break;
                                }
                            }
                        case 2:
                            {
                                if (tField.Type != Thrift.Protocol.TType.I32)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    // The raw int is cast to Trend_Command_Type without checking
                                    // that it names a defined member.
                                    this.SetCommand((Trend_Command_Type)e.ReadI32());
                                    break;
                                }
                            }
                        case 3:
                            {
                                if (tField.Type != Thrift.Protocol.TType.Struct)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    // A new block replaces any earlier one before it reads itself,
                                    // so a repeated field 3 keeps only the last block decoded.
                                    this.SetTrendLogData(new GetTrendLogDataParamaters());
                                    this.GetTrendLogData().Read(e);
                                    break;
                                }
                            }
                        case 4:
                            {
                                if (tField.Type != Thrift.Protocol.TType.Struct)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetAxisSettings(new ModifyAxisSettingsParameters());
                                    this.GetAxisSettings().Read(e);
                                    break;
                                }
                            }
                        default:
                            {
                                Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                break;
                            }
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
        /// Emits the present fields in ID order, recursing into the nested blocks' Write, and then
        /// a Stop marker. The recursion depth grows with each nesting level.
        /// </summary>
        public void Write(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TStruct tStruct = new Thrift.Protocol.TStruct(".TrendParameters");
                e.WriteStructBegin(tStruct);
                Thrift.Protocol.TField tField = new Thrift.Protocol.TField();
                // Reference fields need both the flag and a non-null value, because WriteString
                // and the nested Write cannot take null here.
                if (this.GetTrendId() != null && this.__isset.trendId)
                {
                    tField.Name = "TrendId";
                    tField.Type = Thrift.Protocol.TType.String;
                    tField.ID = 1;
                    e.WriteFieldBegin(tField);
                    e.WriteString(this.GetTrendId());
                    e.WriteFieldEnd();
                }
                if (this.__isset.command)
                {
                    tField.Name = "Command";
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 2;
                    e.WriteFieldBegin(tField);
                    e.WriteI32((int)this.GetCommand());
                    e.WriteFieldEnd();
                }
                // The nested block writes its own struct begin, fields, Stop marker and end
                // between this field's begin and end calls.
                if (this.GetTrendLogData() != null && this.__isset.getTrendLogDataParamaters)
                {
                    tField.Name = "GetTrendLogDataParamaters";
                    tField.Type = Thrift.Protocol.TType.Struct;
                    tField.ID = 3;
                    e.WriteFieldBegin(tField);
                    this.GetTrendLogData().Write(e);
                    e.WriteFieldEnd();
                }
                if (this.GetAxisSettings() != null && this.__isset.modifyAxisSettingsParameters)
                {
                    tField.Name = "ModifyAxisSettingsParameters";
                    tField.Type = Thrift.Protocol.TType.Struct;
                    tField.ID = 4;
                    e.WriteFieldBegin(tField);
                    this.GetAxisSettings().Write(e);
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
        /// Lists flagged fields as "Name: value", separated by ", ". The trend id is appended as
        /// raw text without quotes, and nested blocks use their own ToString.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("TrendParameters(");
            bool flag = true;
            if (this.GetTrendId() != null && this.__isset.trendId)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("TrendId: ");
                stringBuilder.Append(this.GetTrendId());
            }
            if (this.__isset.command)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("Command: ");
                stringBuilder.Append(this.GetCommand());
            }
            if (this.GetTrendLogData() != null && this.__isset.getTrendLogDataParamaters)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("GetTrendLogDataParamaters: ");
                stringBuilder.Append((this.GetTrendLogData() == null ? "<null>" : this.GetTrendLogData().ToString()));
            }
            if (this.GetAxisSettings() != null && this.__isset.modifyAxisSettingsParameters)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("ModifyAxisSettingsParameters: ");
                stringBuilder.Append((this.GetAxisSettings() == null ? "<null>" : this.GetAxisSettings().ToString()));
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// One presence flag per field, raised only by the setters and read by Write and ToString.
        /// </summary>
        [global::System.Serializable]
        public struct Isset
        {
            public bool trendId;
            public bool command;
            public bool getTrendLogDataParamaters;
            public bool modifyAxisSettingsParameters;
        }
    }
}
