/*
 * Carries optional Y-axis settings: a YMode enum and minimum and maximum doubles, mapped to Thrift
 * fields 1, 2 and 3. Setters store values and raise flags, Read decodes through those setters, and
 * Write and ToString output only flagged fields. There is no check here that the minimum is below
 * the maximum, or that the limits match the mode.
 */
namespace Siemens.BT.Trend
{
    [global::System.Serializable]
    internal sealed class ModifyYAxisSettingsParameters : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Default to the enum's zero value and 0.0. The flags, not the values, decide which ones
        /// are sent.
        /// </summary>
        private YMode _yMode;
        private double _yMinValue;
        private double _yMaxValue;

        public ModifyYAxisSettingsParameters.Isset __isset;

        public ModifyYAxisSettingsParameters()
        {
        }

        public YMode GetYMode()
        {
            return this._yMode;
        }

        public void SetYMode(YMode e)
        {
            this.__isset.yMode = true;
            this._yMode = e;
        }

        public double GetYMinValue()
        {
            return this._yMinValue;
        }

        /// <summary>
        /// Stores any double, including NaN or a value above yMaxValue, and raises the flag so it
        /// will be written.
        /// </summary>
        public void SetYMinValue(double e)
        {
            this.__isset.yMinValue = true;
            this._yMinValue = e;
        }

        public double GetYMaxValue()
        {
            return this._yMaxValue;
        }

        public void SetYMaxValue(double e)
        {
            this.__isset.yMaxValue = true;
            this._yMaxValue = e;
        }

        /// <summary>
        /// Fields are matched by ID and wire type: I32 for the mode and Double for both limits.
        /// Mismatches and unknown IDs are skipped, and earlier flags are left in place.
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
                                if (tField.Type != Thrift.Protocol.TType.I32)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    // The int is cast to YMode without validation, so undefined
                                    // values are kept.
                                    this.SetYMode((YMode)e.ReadI32());
                                    break;
                                }
                            }
                        case 2:
                            {
                                // A limit sent as anything other than Double, such as an I32, is
                                // skipped rather than converted.
                                if (tField.Type != Thrift.Protocol.TType.Double)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetYMinValue(e.ReadDouble());
                                    break;
                                }
                            }
                        case 3:
                            {
                                if (tField.Type != Thrift.Protocol.TType.Double)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetYMaxValue(e.ReadDouble());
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

        public void Write(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TStruct tStruct = new Thrift.Protocol.TStruct(".ModifyYAxisSettingsParameters");
                e.WriteStructBegin(tStruct);
                Thrift.Protocol.TField tField = new Thrift.Protocol.TField();
                // Writes flagged fields in ID order and ends with a Stop marker; the mode is
                // written as its underlying int.
                if (this.__isset.yMode)
                {
                    tField.Name = "yMode";
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 1;
                    e.WriteFieldBegin(tField);
                    e.WriteI32((int)this.GetYMode());
                    e.WriteFieldEnd();
                }
                // A limit flagged with 0.0 is still written, so the reader can tell "set to zero"
                // apart from "not sent".
                if (this.__isset.yMinValue)
                {
                    tField.Name = "yMinValue";
                    tField.Type = Thrift.Protocol.TType.Double;
                    tField.ID = 2;
                    e.WriteFieldBegin(tField);
                    e.WriteDouble(this.GetYMinValue());
                    e.WriteFieldEnd();
                }
                if (this.__isset.yMaxValue)
                {
                    tField.Name = "yMaxValue";
                    tField.Type = Thrift.Protocol.TType.Double;
                    tField.ID = 3;
                    e.WriteFieldBegin(tField);
                    e.WriteDouble(this.GetYMaxValue());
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

        public override string ToString()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("ModifyYAxisSettingsParameters(");
            bool flag = true;
            if (this.__isset.yMode)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("yMode: ");
                stringBuilder.Append(this.GetYMode());
            }
            if (this.__isset.yMinValue)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("yMinValue: ");
                // StringBuilder.Append(double) formats with the current culture, so the decimal
                // separator in this text can differ between machines.
                stringBuilder.Append(this.GetYMinValue());
            }
            if (this.__isset.yMaxValue)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("yMaxValue: ");
                stringBuilder.Append(this.GetYMaxValue());
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        [global::System.Serializable]
        public struct Isset
        {
            public bool yMode;
            public bool yMinValue;
            public bool yMaxValue;
        }
    }
}
