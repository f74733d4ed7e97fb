/*
 * Holds one command message for a Thrift service. It has an I32 command type in field 1 and twelve
 * optional parameter structs in fields 2 to 13, each paired with a flag in __isset. Setters store
 * a value and raise its flag. Read fills the object from a TProtocol by field ID, going through
 * those same setters. Write emits, in ascending ID order, only the fields whose flag is set and,
 * for structs, whose reference is non-null, and ToString walks the same checks to build a text
 * form. Read and Write both adjust the protocol's recursion-depth counter, which nested struct
 * reads and writes share.
 */
namespace Siemens.BT.OAM
{
    using System;
    using System.Text;
    using Thrift;
    using Thrift.Collections;
    using Thrift.Protocol;
    using Thrift.Transport;

    /// <summary>
    /// Callers fill this struct through the Set methods rather than the private fields, because
    /// only the setters raise the __isset flags that Write and ToString consult.
    /// </summary>
    [Serializable]
    internal sealed class ServiceCommand : TBase
    {
        /// <summary>
        /// Sent on the wire as a raw I32. It starts at the enum's zero value and is only written
        /// once its flag is raised.
        /// </summary>
        private Command_Type _commandType;
        /// <summary>
        /// The twelve parameter references start null. Write and ToString treat a null reference as
        /// absent even when its __isset flag is true.
        /// </summary>
        private AuthenticationLocationParameters _authenticateLocationParameters;
        private UserLoginParameters _userLoginParameters;
        private GetModelUpdateParameters _getModelUpdateParameters;
        private SelectFunctionParameters _selectFunctionParameters;
        private SelectViewParamaters _selectViewParameters;
        private CommandValueParameters _commandValueParameters;
        private Siemens.BT.Scheduler.SchedulerParameters _schedulerParameters;
        private ServerSettingParameters _serverSettingParameters;
        private TrendParameters _trendParameters;
        private SelectAppTypeParameters _selectAppTypeParameters;
        private AckAlarmParameters _ackAlarmParameters;
        private LoginParameters _loginParameters;

        /// <summary>
        /// One bool per field, all false after construction. The block is public, so outside code
        /// can change a flag directly. Raising a flag for a null struct field changes no output,
        /// but raising commandType makes Write send whatever _commandType currently holds.
        /// </summary>
        public Isset __isset;

        /// <summary>
        /// This is a value type, so assigning __isset to another variable copies the flags instead
        /// of sharing them.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool commandType;
            public bool authenticateLocationParameters;
            public bool userLoginParameters;
            public bool getModelUpdateParameters;
            public bool selectFunctionParameters;
            public bool selectViewParameters;
            public bool commandValueParameters;
            public bool schedulerParameters;
            public bool serverSettingParameters;
            public bool trendParameters;
            public bool selectAppTypeParameters;
            public bool ackAlarmParameters;
            public bool loginParameters;
        }

        /// <summary>
        /// Leaves every reference null and every flag false. An object written in this state
        /// serializes as an empty struct containing only the stop marker.
        /// </summary>
        public ServiceCommand()
        {
        }

        public Command_Type GetCommandType()
        {
            return this._commandType;
        }

        /// <summary>
        /// Raising the flag is what makes the command type appear in Write output. The only way to
        /// drop it again is to edit __isset directly.
        /// </summary>
        public void SetCommandType(Command_Type e)
        {
            this.__isset.commandType = true;
            this._commandType = e;
        }

        public AuthenticationLocationParameters GetAuthenticationLocationParameters()
        {
            return this._authenticateLocationParameters;
        }

        /// <summary>
        /// Like every struct setter here, this raises the flag even when e is null. Write and
        /// ToString still skip a null value, so passing null removes the field from output while
        /// leaving its flag set.
        /// </summary>
        public void SetAuthenticationLocationParameters(AuthenticationLocationParameters e)
        {
            this.__isset.authenticateLocationParameters = true;
            this._authenticateLocationParameters = e;
        }

        public UserLoginParameters GetUserLoginParameters()
        {
            return this._userLoginParameters;
        }

        public void SetUserLoginParameters(UserLoginParameters e)
        {
            this.__isset.userLoginParameters = true;
            this._userLoginParameters = e;
        }

        public GetModelUpdateParameters GetGetModelUpdateParameters()
        {
            return this._getModelUpdateParameters;
        }

        public void SetGetModelUpdateParameters(GetModelUpdateParameters e)
        {
            this.__isset.getModelUpdateParameters = true;
            this._getModelUpdateParameters = e;
        }

        public SelectFunctionParameters GetSelectFunctionParameters()
        {
            return this._selectFunctionParameters;
        }

        public void SetSelectFunctionParameters(SelectFunctionParameters e)
        {
            this.__isset.selectFunctionParameters = true;
            this._selectFunctionParameters = e;
        }

        public SelectViewParamaters GetSelectViewParameters()
        {
            return this._selectViewParameters;
        }

        public void SetSelectViewParameters(SelectViewParamaters e)
        {
            this.__isset.selectViewParameters = true;
            this._selectViewParameters = e;
        }

        public CommandValueParameters GetCommandValueParameters()
        {
            return this._commandValueParameters;
        }

        public void SetCommandValueParameters(CommandValueParameters e)
        {
            this.__isset.commandValueParameters = true;
            this._commandValueParameters = e;
        }

        public Siemens.BT.Scheduler.SchedulerParameters GetSchedulerParameters()
        {
            return this._schedulerParameters;
        }

        public void SetSchedulerParameters(Siemens.BT.Scheduler.SchedulerParameters e)
        {
            this.__isset.schedulerParameters = true;
            this._schedulerParameters = e;
        }

        public ServerSettingParameters GetServerSettingParameters()
        {
            return this._serverSettingParameters;
        }

        public void SetServerSettingParameters(ServerSettingParameters e)
        {
            this.__isset.serverSettingParameters = true;
            this._serverSettingParameters = e;
        }

        public TrendParameters GetTrendParameters()
        {
            return this._trendParameters;
        }

        public void SetTrendParameters(TrendParameters e)
        {
            this.__isset.trendParameters = true;
            this._trendParameters = e;
        }

        public SelectAppTypeParameters GetSelectAppTypeParameters()
        {
            return this._selectAppTypeParameters;
        }

        public void SetSelectAppTypeParameters(SelectAppTypeParameters e)
        {
            this.__isset.selectAppTypeParameters = true;
            this._selectAppTypeParameters = e;
        }

        public AckAlarmParameters GetAckAlarmParameters()
        {
            return this._ackAlarmParameters;
        }

        public void SetAckAlarmParameters(AckAlarmParameters e)
        {
            this.__isset.ackAlarmParameters = true;
            this._ackAlarmParameters = e;
        }

        public LoginParameters GetLoginParameters()
        {
            return this._loginParameters;
        }

        public void SetLoginParameters(LoginParameters e)
        {
            this.__isset.loginParameters = true;
            this._loginParameters = e;
        }

        /// <summary>
        /// Loads field values from the protocol. It reads field headers until a Stop marker,
        /// dispatches on the field ID and checks the wire type before decoding. Fields missing from
        /// the input keep whatever value and flag the object already had, so reading into a reused
        /// object can mix new and earlier values.
        /// </summary>
        public void Read(TProtocol e)
        {
            // The increment comes before any read, and the matching decrement sits in the finally
            // block. This returns the depth counter to its prior value even when decoding throws.
            // Nested struct Read calls below raise the counter further while they run.
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    TField tfield = e.ReadFieldBegin();
                    // Stop is checked before the ID switch because a Stop header ends the struct
                    // and carries no field to dispatch on.
                    if (tfield.Type == TType.Stop)
                    {
                        break;
                    }

                    // For example, field ID 2 arriving with type I32 fails the Struct check and is
                    // skipped, so __isset.authenticateLocationParameters stays false. ID 14, or
                    // any other unlisted ID, falls to the default branch and is skipped whole.
                    switch (tfield.ID)
                    {
                        case 1:
                            if (tfield.Type == TType.I32)
                            {
                                // Any 32-bit integer is accepted here, because a C# enum cast does
                                // not check that the value matches a defined Command_Type member.
                                SetCommandType((Command_Type)e.ReadI32());
                            }
                            else
                            {
                                // When field 1 has the wrong wire type, its value is consumed and
                                // discarded, and the earlier command type and flag are kept.
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.Struct)
                            {
                                // The new instance is stored first and then filled in place
                                // through the getter. If the nested Read throws, this object
                                // already holds the partly filled struct with its flag raised. If
                                // ID 2 appears twice, the second occurrence replaces the first.
                                SetAuthenticationLocationParameters(new AuthenticationLocationParameters());
                                GetAuthenticationLocationParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 3:
                            if (tfield.Type == TType.Struct)
                            {
                                SetUserLoginParameters(new UserLoginParameters());
                                GetUserLoginParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 4:
                            if (tfield.Type == TType.Struct)
                            {
                                SetGetModelUpdateParameters(new GetModelUpdateParameters());
                                GetGetModelUpdateParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 5:
                            if (tfield.Type == TType.Struct)
                            {
                                SetSelectFunctionParameters(new SelectFunctionParameters());
                                GetSelectFunctionParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 6:
                            if (tfield.Type == TType.Struct)
                            {
                                SetSelectViewParameters(new SelectViewParamaters());
                                GetSelectViewParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 7:
                            if (tfield.Type == TType.Struct)
                            {
                                SetCommandValueParameters(new CommandValueParameters());
                                GetCommandValueParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 8:
                            if (tfield.Type == TType.Struct)
                            {
                                // The scheduler parameters come from the Siemens.BT.Scheduler
                                // namespace, but they are created, read and flagged exactly like
                                // the other parameter structs.
                                SetSchedulerParameters(new Siemens.BT.Scheduler.SchedulerParameters());
                                GetSchedulerParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 9:
                            if (tfield.Type == TType.Struct)
                            {
                                SetServerSettingParameters(new ServerSettingParameters());
                                GetServerSettingParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 10:
                            if (tfield.Type == TType.Struct)
                            {
                                SetTrendParameters(new TrendParameters());
                                GetTrendParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 11:
                            if (tfield.Type == TType.Struct)
                            {
                                SetSelectAppTypeParameters(new SelectAppTypeParameters());
                                GetSelectAppTypeParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 12:
                            if (tfield.Type == TType.Struct)
                            {
                                SetAckAlarmParameters(new AckAlarmParameters());
                                GetAckAlarmParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 13:
                            if (tfield.Type == TType.Struct)
                            {
                                SetLoginParameters(new LoginParameters());
                                GetLoginParameters().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        // Skipping by type consumes the whole unknown value, including any nested
                        // structs or lists, so the next ReadFieldBegin starts on a field boundary.
                        default:
                            TProtocolUtil.Skip(e, tfield.Type);
                            break;
                    }
                    // This runs after every non-Stop field, whether it was decoded or skipped, so
                    // each field's begin and end calls stay paired.
                    e.ReadFieldEnd();
                }
                e.ReadStructEnd();
            }
            finally
            {
                // The counter is restored here even if a nested Read or a skip throws partway
                // through the struct.
                e.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Writes the struct header, then each present field in ascending ID order from 1 to 13,
        /// then a Stop marker. For example, if only SetCommandType and SetTrendParameters were
        /// called, exactly fields 1 and 10 are written.
        /// </summary>
        public void Write(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                // The struct name and each field name below come from StringTable.bnp. Field IDs
                // and wire types must agree with the cases in Read for a written object to read
                // back.
                TStruct tstruct = new TStruct(StringTable.bnp(1032963908));
                e.WriteStructBegin(tstruct);
                // One TField value is reused for every field. Name, Type and ID are all reassigned
                // before each WriteFieldBegin, so no setting carries over from one field to the
                // next.
                TField tfield = default(TField);

                // The enum cannot be null, so the flag alone decides whether it is written. This
                // is the only field here written without a null check.
                if (__isset.commandType)
                {
                    tfield.Name = StringTable.bnp(1032963961);
                    tfield.Type = TType.I32;
                    tfield.ID = 1;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32((int)GetCommandType());
                    e.WriteFieldEnd();
                }
                // Both conditions are needed. Without the null check, a flagged null reference
                // would be dereferenced; without the flag check, an unflagged non-null value would
                // be sent.
                if (GetAuthenticationLocationParameters() != null && __isset.authenticateLocationParameters)
                {
                    tfield.Name = StringTable.bnp(1032963947);
                    tfield.Type = TType.Struct;
                    tfield.ID = 2;
                    e.WriteFieldBegin(tfield);
                    GetAuthenticationLocationParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetUserLoginParameters() != null && __isset.userLoginParameters)
                {
                    tfield.Name = StringTable.bnp(1032963888);
                    tfield.Type = TType.Struct;
                    tfield.ID = 3;
                    e.WriteFieldBegin(tfield);
                    GetUserLoginParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetGetModelUpdateParameters() != null && __isset.getModelUpdateParameters)
                {
                    tfield.Name = StringTable.bnp(1032963882);
                    tfield.Type = TType.Struct;
                    tfield.ID = 4;
                    e.WriteFieldBegin(tfield);
                    GetGetModelUpdateParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetSelectFunctionParameters() != null && __isset.selectFunctionParameters)
                {
                    tfield.Name = StringTable.bnp(1032964041);
                    tfield.Type = TType.Struct;
                    tfield.ID = 5;
                    e.WriteFieldBegin(tfield);
                    GetSelectFunctionParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetSelectViewParameters() != null && __isset.selectViewParameters)
                {
                    tfield.Name = StringTable.bnp(1032964072);
                    tfield.Type = TType.Struct;
                    tfield.ID = 6;
                    e.WriteFieldBegin(tfield);
                    GetSelectViewParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetCommandValueParameters() != null && __isset.commandValueParameters)
                {
                    tfield.Name = StringTable.bnp(1032963971);
                    tfield.Type = TType.Struct;
                    tfield.ID = 7;
                    e.WriteFieldBegin(tfield);
                    GetCommandValueParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetSchedulerParameters() != null && __isset.schedulerParameters)
                {
                    tfield.Name = StringTable.bnp(1032964000);
                    tfield.Type = TType.Struct;
                    tfield.ID = 8;
                    e.WriteFieldBegin(tfield);
                    GetSchedulerParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetServerSettingParameters() != null && __isset.serverSettingParameters)
                {
                    tfield.Name = StringTable.bnp(1032963674);
                    tfield.Type = TType.Struct;
                    tfield.ID = 9;
                    e.WriteFieldBegin(tfield);
                    GetServerSettingParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetTrendParameters() != null && __isset.trendParameters)
                {
                    tfield.Name = StringTable.bnp(1032963704);
                    tfield.Type = TType.Struct;
                    tfield.ID = 10;
                    e.WriteFieldBegin(tfield);
                    GetTrendParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetSelectAppTypeParameters() != null && __isset.selectAppTypeParameters)
                {
                    tfield.Name = StringTable.bnp(1032963694);
                    tfield.Type = TType.Struct;
                    tfield.ID = 11;
                    e.WriteFieldBegin(tfield);
                    GetSelectAppTypeParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetAckAlarmParameters() != null && __isset.ackAlarmParameters)
                {
                    tfield.Name = StringTable.bnp(1032963596);
                    tfield.Type = TType.Struct;
                    tfield.ID = 12;
                    e.WriteFieldBegin(tfield);
                    GetAckAlarmParameters().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetLoginParameters() != null && __isset.loginParameters)
                {
                    tfield.Name = StringTable.bnp(1032963621);
                    tfield.Type = TType.Struct;
                    tfield.ID = 13;
                    e.WriteFieldBegin(tfield);
                    GetLoginParameters().Write(e);
                    e.WriteFieldEnd();
                }
                // The Stop marker is what ends the field loop in a reader. Without it, Read would
                // keep consuming bytes past this struct.
                e.WriteFieldStop();
                e.WriteStructEnd();
            }
            finally
            {
                // The depth counter is restored even when a nested Write throws.
                e.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds a one-line description. It starts with an opening text from StringTable.bnp, adds
        /// each present field as a label followed by its value, separates fields with a shared
        /// separator string, and ends with a closing parenthesis. A field counts as present under
        /// the same rules Write uses.
        /// </summary>
        public override string ToString()
        {
            StringBuilder __sb = new StringBuilder(StringTable.bnp(1032963803));
            // The __first flag suppresses the separator before the first printed field. For
            // example, with only fields 3 and 10 present, the text is: prefix, label and value of
            // field 3, separator, label and value of field 10, then ')'.
            bool __first = true;
            if (__isset.commandType)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032963825));
                // StringBuilder appends the enum through its ToString, so a defined member prints
                // by name and an undefined numeric value prints as the number.
                __sb.Append(GetCommandType());
            }
            if (GetAuthenticationLocationParameters() != null && __isset.authenticateLocationParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032963813));
                // Nested parameter structs print through their own ToString, so their text is
                // embedded inline in this one.
                __sb.Append(GetAuthenticationLocationParameters() == null ? StringTable.bnp(1032882938) : GetAuthenticationLocationParameters().ToString());
            }
            if (GetUserLoginParameters() != null && __isset.userLoginParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032963724));
                __sb.Append(GetUserLoginParameters() == null ? StringTable.bnp(1032882938) : GetUserLoginParameters().ToString());
            }
            if (GetGetModelUpdateParameters() != null && __isset.getModelUpdateParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032963752));
                __sb.Append(GetGetModelUpdateParameters() == null ? StringTable.bnp(1032882938) : GetGetModelUpdateParameters().ToString());
            }
            if (GetSelectFunctionParameters() != null && __isset.selectFunctionParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962377));
                __sb.Append(GetSelectFunctionParameters() == null ? StringTable.bnp(1032882938) : GetSelectFunctionParameters().ToString());
            }
            if (GetSelectViewParameters() != null && __isset.selectViewParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962410));
                __sb.Append(GetSelectViewParameters() == null ? StringTable.bnp(1032882938) : GetSelectViewParameters().ToString());
            }
            if (GetCommandValueParameters() != null && __isset.commandValueParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962311));
                __sb.Append(GetCommandValueParameters() == null ? StringTable.bnp(1032882938) : GetCommandValueParameters().ToString());
            }
            if (GetSchedulerParameters() != null && __isset.schedulerParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962342));
                __sb.Append(GetSchedulerParameters() == null ? StringTable.bnp(1032882938) : GetSchedulerParameters().ToString());
            }
            if (GetServerSettingParameters() != null && __isset.serverSettingParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962498));
                __sb.Append(GetServerSettingParameters() == null ? StringTable.bnp(1032882938) : GetServerSettingParameters().ToString());
            }
            if (GetTrendParameters() != null && __isset.trendParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962530));
                __sb.Append(GetTrendParameters() == null ? StringTable.bnp(1032882938) : GetTrendParameters().ToString());
            }
            if (GetSelectAppTypeParameters() != null && __isset.selectAppTypeParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962458));
                __sb.Append(GetSelectAppTypeParameters() == null ? StringTable.bnp(1032882938) : GetSelectAppTypeParameters().ToString());
            }
            if (GetAckAlarmParameters() != null && __isset.ackAlarmParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962490));
                __sb.Append(GetAckAlarmParameters() == null ? StringTable.bnp(1032882938) : GetAckAlarmParameters().ToString());
            }
            if (GetLoginParameters() != null && __isset.loginParameters)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962133));
                __sb.Append(GetLoginParameters() == null ? StringTable.bnp(1032882938) : GetLoginParameters().ToString());
            }
            // The closing parenthesis is appended even when no field is present, which gives just
            // the prefix followed by ')'.
            __sb.Append(')');
            return __sb.ToString();
        }

    }

}
