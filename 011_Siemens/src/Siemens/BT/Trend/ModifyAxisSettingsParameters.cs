/*
 * Groups two optional nested blocks, X-axis settings and Y-axis settings, and serializes each as
 * its own Thrift struct under fields 1 and 2. Setters store the nested object by reference and
 * raise a flag. Read creates a new nested object for each field and hands it the same protocol to
 * decode its own fields. Write and ToString include a block only when it is flagged and non-null,
 * delegating to that block's own Write or ToString.
 */
namespace Siemens.BT.Trend
{
    [global::System.Serializable]
    internal sealed class ModifyAxisSettingsParameters : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Both start null. Either, both or neither block may be present, and nothing here requires
        /// one of them.
        /// </summary>
        private ModifyXAxisSettingsParameters _modifyXAxisSettingsParameters;
        private ModifyYAxisSettingsParameters _modifyYAxisSettingsParameters;

        public ModifyAxisSettingsParameters.Isset __isset;

        public ModifyAxisSettingsParameters()
        {
        }

        public ModifyXAxisSettingsParameters GetModifyXAxisSettings()
        {
            return this._modifyXAxisSettingsParameters;
        }

        /// <summary>
        /// Stores the caller's object, not a copy, so later changes to it are reflected in Write.
        /// Passing null raises the flag but the block is still omitted from Write and ToString.
        /// </summary>
        public void SetModifyXAxisSettings(ModifyXAxisSettingsParameters e)
        {
            this.__isset.modifyXAxisSettingsParameters = true;
            this._modifyXAxisSettingsParameters = e;
        }

        public ModifyYAxisSettingsParameters GetModifyYAxisSettings()
        {
            return this._modifyYAxisSettingsParameters;
        }

        public void SetModifyYAxisSettings(ModifyYAxisSettingsParameters e)
        {
            this.__isset.modifyYAxisSettingsParameters = true;
            this._modifyYAxisSettingsParameters = e;
        }

        /// <summary>
        /// Decodes fields 1 and 2 as nested structs and skips anything else. Each nested Read
        /// raises the protocol's recursion depth again, so depth grows with nesting.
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
                                if (tField.Type != Thrift.Protocol.TType.Struct)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    // A new instance is stored first and then filled. It consumes
                                    // bytes up to its own Stop marker, so the outer loop resumes
                                    // at the next outer field.
                                    this.SetModifyXAxisSettings(new ModifyXAxisSettingsParameters());
                                    this.GetModifyXAxisSettings().Read(e);
                                    break;
                                }
                            }
                        case 2:
                            {
                                if (tField.Type != Thrift.Protocol.TType.Struct)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetModifyYAxisSettings(new ModifyYAxisSettingsParameters());
                                    this.GetModifyYAxisSettings().Read(e);
                                    break;
                                }
                            }
                        // Unknown fields, or axis fields of the wrong type, are skipped whole.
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
        /// Writes each present block as a Struct field followed by the block's own encoding, then
        /// the Stop marker.
        /// </summary>
        public void Write(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TStruct tStruct = new Thrift.Protocol.TStruct(".ModifyAxisSettingsParameters");
                e.WriteStructBegin(tStruct);
                Thrift.Protocol.TField tField = new Thrift.Protocol.TField();
                // Both the flag and a non-null object are required, because the nested Write would
                // otherwise be called on null.
                if (this.GetModifyXAxisSettings() != null && this.__isset.modifyXAxisSettingsParameters)
                {
                    tField.Name = "ModifyXAxisSettingsParameters";
                    tField.Type = Thrift.Protocol.TType.Struct;
                    tField.ID = 1;
                    e.WriteFieldBegin(tField);
                    this.GetModifyXAxisSettings().Write(e);
                    e.WriteFieldEnd();
                }
                if (this.GetModifyYAxisSettings() != null && this.__isset.modifyYAxisSettingsParameters)
                {
                    tField.Name = "ModifyYAxisSettingsParameters";
                    tField.Type = Thrift.Protocol.TType.Struct;
                    tField.ID = 2;
                    e.WriteFieldBegin(tField);
                    this.GetModifyYAxisSettings().Write(e);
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
        /// Nested blocks are shown through their own ToString, for example
        /// "ModifyAxisSettingsParameters(ModifyXAxisSettingsParameters:
        /// ModifyXAxisSettingsParameters(xResolution: ...))".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("ModifyAxisSettingsParameters(");
            bool flag = true;
            if (this.GetModifyXAxisSettings() != null && this.__isset.modifyXAxisSettingsParameters)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("ModifyXAxisSettingsParameters: ");
                stringBuilder.Append((this.GetModifyXAxisSettings() == null ? "<null>" : this.GetModifyXAxisSettings().ToString()));
            }
            if (this.GetModifyYAxisSettings() != null && this.__isset.modifyYAxisSettingsParameters)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("ModifyYAxisSettingsParameters: ");
                stringBuilder.Append((this.GetModifyYAxisSettings() == null ? "<null>" : this.GetModifyYAxisSettings().ToString()));
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        [global::System.Serializable]
        public struct Isset
        {
            public bool modifyXAxisSettingsParameters;
            public bool modifyYAxisSettingsParameters;
        }
    }
}
