/*
 * Carries the options for a trend-log data request: a start value, an end value, an entry limit
 * and a refresh switch. It serializes them as Thrift fields 1 to 4. Setters store a value and
 * raise its flag in __isset, Read decodes fields through those setters, and Write and ToString
 * emit only flagged fields in ID order. The code applies no checks, so a start later than the end
 * or a negative limit passes through unchanged.
 */
namespace Siemens.BT.Trend
{
    [global::System.Serializable]
    internal sealed class GetTrendLogDataParamaters : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Fields map to wire IDs 1 (start), 2 (end), 3 (max entries) and 4 (refresh). They default
        /// to 0 and false until set or read.
        /// </summary>
        private int _startTime;
        private int _endTime;
        private int _maxNrOfLogEntries;
        private bool _refreshLogBuffer;

        /// <summary>
        /// All flags start false. Because none are ever cleared here, a value stays included in
        /// Write from its first assignment onward.
        /// </summary>
        public GetTrendLogDataParamaters.Isset __isset;

        public GetTrendLogDataParamaters()
        {
        }

        public int GetStartTime()
        {
            return this._startTime;
        }

        /// <summary>
        /// Raises startTime even for 0, so a deliberate 0 is written, while a never-set start is
        /// omitted from the stream.
        /// </summary>
        public void SetStartTime(int e)
        {
            this.__isset.startTime = true;
            this._startTime = e;
        }

        public int GetEndTime()
        {
            return this._endTime;
        }

        public void SetEndTime(int e)
        {
            this.__isset.endTime = true;
            this._endTime = e;
        }

        public int GetMaxNrOfLogEntries()
        {
            return this._maxNrOfLogEntries;
        }

        public void SetMaxNrOfLogEntries(int e)
        {
            this.__isset.maxNrOfLogEntries = true;
            this._maxNrOfLogEntries = e;
        }

        public bool GetRefreshLogBuffer()
        {
            return this._refreshLogBuffer;
        }

        public void SetRefreshLogBuffer(bool e)
        {
            this.__isset.refreshLogBuffer = true;
            this._refreshLogBuffer = e;
        }

        /// <summary>
        /// Decodes fields by ID and expected type, skipping mismatches and unknown IDs. Flags from
        /// earlier assignments are not reset, so fields absent from the stream keep their old
        /// values.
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
                                    this.SetStartTime(e.ReadI32());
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
                                    this.SetEndTime(e.ReadI32());
                                    break;
                                }
                            }
                        case 3:
                            {
                                if (tField.Type != Thrift.Protocol.TType.I32)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetMaxNrOfLogEntries(e.ReadI32());
                                    break;
                                }
                            }
                        // The refresh switch must arrive as Bool. A field 4 sent as any other type
                        // is skipped and leaves the previous value and flag as they were.
                        case 4:
                            {
                                if (tField.Type != Thrift.Protocol.TType.Bool)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetRefreshLogBuffer(e.ReadBool());
                                    break;
                                }
                            }
                        // Unknown IDs are skipped, so a sender that adds fields does not break
                        // this reader.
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
        /// Writes flagged fields with fixed IDs 1 to 4 and then a Stop marker. The same ID and type
        /// choices must be kept in Read for both sides to stay compatible.
        /// </summary>
        public void Write(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                // The struct and field names are given to the protocol, but Read in this class
                // matches only on ID and type.
                Thrift.Protocol.TStruct tStruct = new Thrift.Protocol.TStruct(".GetTrendLogDataParamaters");
                e.WriteStructBegin(tStruct);
                Thrift.Protocol.TField tField = new Thrift.Protocol.TField();
                if (this.__isset.startTime)
                {
                    tField.Name = "StartTime";
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 1;
                    e.WriteFieldBegin(tField);
                    e.WriteI32(this.GetStartTime());
                    e.WriteFieldEnd();
                }
                if (this.__isset.endTime)
                {
                    tField.Name = "EndTime";
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 2;
                    e.WriteFieldBegin(tField);
                    e.WriteI32(this.GetEndTime());
                    e.WriteFieldEnd();
                }
                if (this.__isset.maxNrOfLogEntries)
                {
                    tField.Name = "MaxNrOfLogEntries";
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 3;
                    e.WriteFieldBegin(tField);
                    e.WriteI32(this.GetMaxNrOfLogEntries());
                    e.WriteFieldEnd();
                }
                // A flag that was set with false is still written, since presence is decided by
                // the flag and not by the value.
                if (this.__isset.refreshLogBuffer)
                {
                    tField.Name = "RefreshLogBuffer";
                    tField.Type = Thrift.Protocol.TType.Bool;
                    tField.ID = 4;
                    e.WriteFieldBegin(tField);
                    e.WriteBool(this.GetRefreshLogBuffer());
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
        /// For example, after SetStartTime(10) and SetMaxNrOfLogEntries(50) the result is
        /// "GetTrendLogDataParamaters(StartTime: 10, MaxNrOfLogEntries: 50)", with unflagged fields
        /// left out.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("GetTrendLogDataParamaters(");
            bool flag = true;
            if (this.__isset.startTime)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("StartTime: ");
                stringBuilder.Append(this.GetStartTime());
            }
            if (this.__isset.endTime)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("EndTime: ");
                stringBuilder.Append(this.GetEndTime());
            }
            if (this.__isset.maxNrOfLogEntries)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("MaxNrOfLogEntries: ");
                stringBuilder.Append(this.GetMaxNrOfLogEntries());
            }
            if (this.__isset.refreshLogBuffer)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("RefreshLogBuffer: ");
                // StringBuilder.Append(bool) writes "True" or "False".
                stringBuilder.Append(this.GetRefreshLogBuffer());
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        [global::System.Serializable]
        public struct Isset
        {
            public bool startTime;
            public bool endTime;
            public bool maxNrOfLogEntries;
            public bool refreshLogBuffer;
        }
    }
}
