/*
 * Carries a service reply. It has an I32 result code in field 1, two optional structs in fields 2
 * and 5, and four optional lists of structs in fields 3, 4, 6 and 7, each tracked by a flag in
 * __isset. Setters store a value and raise its flag. Read rebuilds fields from a TProtocol by ID
 * through those setters, decoding each list as a count followed by that many elements. Write emits
 * flagged, non-null fields in ID order, and ToString describes the same set. Read and Write share
 * the protocol's recursion-depth counter with the nested element reads and writes.
 */
namespace Siemens.BT.OAM
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Thrift;
    using Thrift.Collections;
    using Thrift.Protocol;
    using Thrift.Transport;

    /// <summary>
    /// Lists are held by reference. If a caller passes a list to a Set method and later changes it,
    /// what Write sends changes too.
    /// </summary>
    [Serializable]
    internal sealed class ServiceResult : TBase
    {
        /// <summary>
        /// Sent as a raw I32. It is written whenever its flag is raised, with no null check.
        /// </summary>
        private Result_Code _resultCode;
        private ModelUpdate _modelUpdate;
        /// <summary>
        /// The four list fields start null and stay null until set or read. An empty list is not
        /// the same as null: an empty, flagged list is still written, as a list with a count of
        /// zero.
        /// </summary>
        private List<Value> _result;
        private List<LogRecord> _logRecord;
        private SchedCmdResult _schedCmdResult;
        private List<RoomTemplateEntry> _roomTemplateEntries;
        private List<LocationEntry> _locations;

        /// <summary>
        /// One public flag per field. For the struct and list fields, a flag only affects output
        /// when the value is also non-null.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool resultCode;
            public bool modelUpdate;
            public bool result;
            public bool logRecord;
            public bool schedCmdResult;
            public bool roomTemplateEntries;
            public bool locations;
        }

        /// <summary>
        /// Leaves the result code at its zero value, all references null and all flags false.
        /// Writing this object produces only the stop marker.
        /// </summary>
        public ServiceResult()
        {
        }

        public Result_Code GetResultCode()
        {
            return this._resultCode;
        }

        public void SetResultCode(Result_Code e)
        {
            this.__isset.resultCode = true;
            this._resultCode = e;
        }

        public ModelUpdate GetModelUpdate()
        {
            return this._modelUpdate;
        }

        public void SetModelUpdate(ModelUpdate e)
        {
            this.__isset.modelUpdate = true;
            this._modelUpdate = e;
        }

        public List<Value> GetResult()
        {
            return this._result;
        }

        /// <summary>
        /// Stores the caller's list instance without copying it, and raises the flag even when e is
        /// null.
        /// </summary>
        public void SetResult(List<Value> e)
        {
            this.__isset.result = true;
            this._result = e;
        }

        public List<LogRecord> GetLogRecord()
        {
            return this._logRecord;
        }

        public void SetLogRecord(List<LogRecord> e)
        {
            this.__isset.logRecord = true;
            this._logRecord = e;
        }

        public SchedCmdResult GetSchedCmdResult()
        {
            return this._schedCmdResult;
        }

        public void SetSchedCmdResult(SchedCmdResult e)
        {
            this.__isset.schedCmdResult = true;
            this._schedCmdResult = e;
        }

        public List<RoomTemplateEntry> GetRoomTemplateEntries()
        {
            return this._roomTemplateEntries;
        }

        public void SetRoomTemplateEntries(List<RoomTemplateEntry> e)
        {
            this.__isset.roomTemplateEntries = true;
            this._roomTemplateEntries = e;
        }

        public List<LocationEntry> GetLocations()
        {
            return this._locations;
        }

        public void SetLocations(List<LocationEntry> e)
        {
            this.__isset.locations = true;
            this._locations = e;
        }

        /// <summary>
        /// Decodes fields until a Stop marker, dispatching on ID and wire type. Fields missing from
        /// the input keep their earlier state. A list field present in the input gets a fresh list,
        /// which discards any earlier contents.
        /// </summary>
        public void Read(TProtocol e)
        {
            // The increment here and the decrement in the finally block keep the protocol's depth
            // counter balanced, including when an element's Read throws.
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    TField tfield = e.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                    {
                        break;
                    }

                    switch (tfield.ID)
                    {
                        case 1:
                            if (tfield.Type == TType.I32)
                            {
                                // The enum cast accepts any 32-bit value, including ones that
                                // match no defined Result_Code member.
                                SetResultCode((Result_Code)e.ReadI32());
                            }
                            else
                            {
                                // When field 1 has the wrong wire type, its value is skipped and
                                // the previous result code and flag remain.
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.Struct)
                            {
                                SetModelUpdate(new ModelUpdate());
                                GetModelUpdate().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 3:
                            // Only the outer wire type is checked. From the list header, only
                            // Count is used, and every element is decoded as a Value struct.
                            if (tfield.Type == TType.List)
                            {
                                // The list is attached before its elements are read, and elements
                                // are appended through GetResult(). If an element's Read throws,
                                // the field keeps the elements read so far and stays flagged.
                                SetResult(new List<Value>());
                                TList _list0 = e.ReadListBegin();
                                // For example, a header with Count 3 runs three iterations and
                                // appends three Value structs in wire order. A header with Count 0
                                // yields an empty but flagged list.
                                for (int _i1 = 0; _i1 < _list0.Count; ++_i1)
                                {
                                    Value _elem2 = new Value();
                                    _elem2.Read(e);
                                    GetResult().Add(_elem2);
                                }
                                // Pairs with ReadListBegin before ReadFieldEnd closes the field.
                                e.ReadListEnd();
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 4:
                            if (tfield.Type == TType.List)
                            {
                                SetLogRecord(new List<LogRecord>());
                                TList _list3 = e.ReadListBegin();
                                for (int _i4 = 0; _i4 < _list3.Count; ++_i4)
                                {
                                    LogRecord _elem5 = new LogRecord();
                                    _elem5.Read(e);
                                    GetLogRecord().Add(_elem5);
                                }
                                e.ReadListEnd();
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 5:
                            if (tfield.Type == TType.Struct)
                            {
                                SetSchedCmdResult(new SchedCmdResult());
                                GetSchedCmdResult().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 6:
                            if (tfield.Type == TType.List)
                            {
                                // Works the same way as fields 3 and 4: a fresh list replaces any
                                // earlier one, and its elements are appended one by one as
                                // RoomTemplateEntry structs.
                                SetRoomTemplateEntries(new List<RoomTemplateEntry>());
                                TList _list6 = e.ReadListBegin();
                                for (int _i7 = 0; _i7 < _list6.Count; ++_i7)
                                {
                                    RoomTemplateEntry _elem8 = new RoomTemplateEntry();
                                    _elem8.Read(e);
                                    GetRoomTemplateEntries().Add(_elem8);
                                }
                                e.ReadListEnd();
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 7:
                            if (tfield.Type == TType.List)
                            {
                                SetLocations(new List<LocationEntry>());
                                TList _list9 = e.ReadListBegin();
                                for (int _i10 = 0; _i10 < _list9.Count; ++_i10)
                                {
                                    LocationEntry _elem11 = new LocationEntry();
                                    _elem11.Read(e);
                                    GetLocations().Add(_elem11);
                                }
                                e.ReadListEnd();
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        // An unlisted ID is skipped by its wire type, which consumes nested lists
                        // or structs completely before the next field header.
                        default:
                            TProtocolUtil.Skip(e, tfield.Type);
                            break;
                    }
                    // This runs for every non-Stop field, decoded or skipped, keeping the field
                    // calls paired.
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
        /// Writes the struct header, then the flagged, non-null fields in ID order from 1 to 7,
        /// then the Stop marker that ends a reader's field loop.
        /// </summary>
        public void Write(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                TStruct tstruct = new TStruct(StringTable.bnp(1032962125));
                e.WriteStructBegin(tstruct);
                // One TField is reused for every field. All three of its members are reassigned
                // before each WriteFieldBegin.
                TField tfield = default(TField);

                if (__isset.resultCode)
                {
                    tfield.Name = StringTable.bnp(1032886941);
                    tfield.Type = TType.I32;
                    tfield.ID = 1;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32((int)GetResultCode());
                    e.WriteFieldEnd();
                }
                // A struct or list is written only when it is both non-null and flagged, so a
                // flagged null value is left out.
                if (GetModelUpdate() != null && __isset.modelUpdate)
                {
                    tfield.Name = StringTable.bnp(1032962145);
                    tfield.Type = TType.Struct;
                    tfield.ID = 2;
                    e.WriteFieldBegin(tfield);
                    GetModelUpdate().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetResult() != null && __isset.result)
                {
                    tfield.Name = StringTable.bnp(1032962067);
                    tfield.Type = TType.List;
                    tfield.ID = 3;
                    e.WriteFieldBegin(tfield);
                    {
                        // The list header declares Struct elements and the list's current Count,
                        // and the loop then writes exactly that many elements. Every element must
                        // be non-null, because each one is asked to Write itself.
                        e.WriteListBegin(new TList(TType.Struct, GetResult().Count));
                        foreach (Value _iter12 in GetResult())
                        {
                            _iter12.Write(e);
                        }
                        e.WriteListEnd();
                    }
                    e.WriteFieldEnd();
                }
                if (GetLogRecord() != null && __isset.logRecord)
                {
                    tfield.Name = StringTable.bnp(1032962048);
                    tfield.Type = TType.List;
                    tfield.ID = 4;
                    e.WriteFieldBegin(tfield);
                    {
                        e.WriteListBegin(new TList(TType.Struct, GetLogRecord().Count));
                        foreach (LogRecord _iter13 in GetLogRecord())
                        {
                            _iter13.Write(e);
                        }
                        e.WriteListEnd();
                    }
                    e.WriteFieldEnd();
                }
                if (GetSchedCmdResult() != null && __isset.schedCmdResult)
                {
                    tfield.Name = StringTable.bnp(1032962096);
                    tfield.Type = TType.Struct;
                    tfield.ID = 5;
                    e.WriteFieldBegin(tfield);
                    GetSchedCmdResult().Write(e);
                    e.WriteFieldEnd();
                }
                if (GetRoomTemplateEntries() != null && __isset.roomTemplateEntries)
                {
                    tfield.Name = StringTable.bnp(1032962085);
                    tfield.Type = TType.List;
                    tfield.ID = 6;
                    e.WriteFieldBegin(tfield);
                    {
                        e.WriteListBegin(new TList(TType.Struct, GetRoomTemplateEntries().Count));
                        foreach (RoomTemplateEntry _iter14 in GetRoomTemplateEntries())
                        {
                            _iter14.Write(e);
                        }
                        e.WriteListEnd();
                    }
                    e.WriteFieldEnd();
                }
                if (GetLocations() != null && __isset.locations)
                {
                    tfield.Name = StringTable.bnp(1032962271);
                    tfield.Type = TType.List;
                    tfield.ID = 7;
                    e.WriteFieldBegin(tfield);
                    {
                        e.WriteListBegin(new TList(TType.Struct, GetLocations().Count));
                        foreach (LocationEntry _iter15 in GetLocations())
                        {
                            _iter15.Write(e);
                        }
                        e.WriteListEnd();
                    }
                    e.WriteFieldEnd();
                }
                // The Stop marker ends the struct for a reader, and without it Read would run on
                // into the following bytes.
                e.WriteFieldStop();
                e.WriteStructEnd();
            }
            finally
            {
                // The depth counter is restored here even when an element's Write throws.
                e.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds a description using the same presence rules as Write. Struct fields print through
        /// their own ToString. List fields are appended as the list object itself, which uses
        /// List&lt;T&gt;.ToString rather than printing element by element.
        /// </summary>
        public override string ToString()
        {
            StringBuilder __sb = new StringBuilder(StringTable.bnp(1032962255));
            // The __first flag keeps the separator from appearing before the first printed field.
            // With only fields 1 and 5 present, the text is: prefix, result code, separator,
            // scheduler result, then ')'.
            bool __first = true;
            if (__isset.resultCode)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032886946));
                // The enum prints its member name, or its number when the value matches no defined
                // member.
                __sb.Append(GetResultCode());
            }
            if (GetModelUpdate() != null && __isset.modelUpdate)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962276));
                __sb.Append(GetModelUpdate() == null ? StringTable.bnp(1032882938) : GetModelUpdate().ToString());
            }
            if (GetResult() != null && __isset.result)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962200));
                __sb.Append(GetResult());
            }
            if (GetLogRecord() != null && __isset.logRecord)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962183));
                __sb.Append(GetLogRecord());
            }
            if (GetSchedCmdResult() != null && __isset.schedCmdResult)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962233));
                __sb.Append(GetSchedCmdResult() == null ? StringTable.bnp(1032882938) : GetSchedCmdResult().ToString());
            }
            if (GetRoomTemplateEntries() != null && __isset.roomTemplateEntries)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962896));
                __sb.Append(GetRoomTemplateEntries());
            }
            if (GetLocations() != null && __isset.locations)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962892));
                __sb.Append(GetLocations());
            }
            // The closing parenthesis is added even when nothing was printed.
            __sb.Append(')');
            return __sb.ToString();
        }

    }

}
