/*
 * Defines five Thrift struct types that are read from and written to a TProtocol field by field.
 * Each keeps private fields and a public Isset struct with one flag per field. Every setter raises
 * its flag, and Read fills fields only through those setters. Write emits a field only when its
 * flag is set (reference fields must also be non-null), so a field never set and one set to its
 * default look different on the wire. Read loops over field headers until a Stop marker and skips
 * unknown IDs or unexpected types. Read and Write both wrap their work in the protocol's
 * recursion-depth counter, and ToString builds text from the same flags.
 */
using System;
using Thrift.Protocol;

namespace Siemens.BT.BLVD
{
    /// <summary>
    /// Holds an I32 status as field 1 and a list of I64 ids as field 2; either may be absent, and
    /// __isset records which ones are present.
    /// </summary>
    [Serializable]
    internal sealed class GetPendingUpdatesResult : TBase
    {
        /// <summary>
        /// Stays 0 until Status(int) or Read assigns it; Write ignores the value unless
        /// __isset.status is true.
        /// </summary>
        private int _status;
        /// <summary>
        /// Null until set; each time field 2 arrives with list type, Read replaces it with a new
        /// list.
        /// </summary>
        private System.Collections.Generic.List<long> _ids;
        /// <summary>
        /// The setters are the only code here that raises these flags, and nothing in the class
        /// clears them, so a field once set stays present.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool status;
            public bool ids;
        }
        /// <summary>
        /// Public and mutable, so a caller can clear a flag to keep that field out of Write and
        /// ToString without touching the stored value.
        /// </summary>
        public Isset __isset;

        public GetPendingUpdatesResult()
        {
        }
        public int Status()
        {
            return _status;
        }

        /// <summary>
        /// Marks status present even when e is 0, so an explicit 0 is still written by Write.
        /// </summary>
        public void Status(int e)
        {
            __isset.status = true;
            _status = e;
        }

        public System.Collections.Generic.List<long> Ids()
        {
            return _ids;
        }

        /// <summary>
        /// Passing null still raises the flag, but Write and ToString also require a non-null list,
        /// so the field is left out in that case.
        /// </summary>
        public void Ids(System.Collections.Generic.List<long> e)
        {
            __isset.ids = true;
            _ids = e;
        }

        /// <summary>
        /// Fills this object from the protocol's current struct; fields absent from the stream keep
        /// their previous values and flags. For example, a stream with field 1 as I32 3 and field 7
        /// of any type sets status to 3 and skips field 7, and ids stays as it was.
        /// </summary>
        public void Read(TProtocol e)
        {
            // The increment comes before the try and the finally undoes it, so the depth counter
            // returns to its earlier value even if reading throws.
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    // Each pass consumes one field header; a Stop-type header ends the loop
                    // without a matching ReadFieldEnd.
                    TField tfield = e.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                        break;
                    short num = tfield.ID;
                    switch (num)
                    {
                        case 1:
                            // If field 1 arrives with another type, it is skipped whole and status
                            // and its flag are left untouched.
                            if (tfield.Type == TType.I32)
                            {
                                Status(e.ReadI32());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.List)
                            {
                                // The list goes in through the setter before any element is read,
                                // so the flag is raised and Ids().Add has a target; a second field
                                // 2 starts a new list rather than extending the first.
                                Ids(new System.Collections.Generic.List<long>());
                                TList tlist = e.ReadListBegin();
                                // Reads exactly the count from the list header. A count of 0
                                // yields an empty list that is still marked present. A header with
                                // count 2 followed by 5 and 7 gives [5, 7].
                                for (int index = 0; index < tlist.Count; ++index)
                                {
                                    long num2 = e.ReadI64();
                                    Ids().Add(num2);
                                }
                                e.ReadListEnd();
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        default:
                            // Skip consumes the whole value of an unrecognised field, so the next
                            // ReadFieldBegin starts at the right position.
                            TProtocolUtil.Skip(e, tfield.Type);
                            break;
                    }
                    // Runs after every handled or skipped field, keeping the protocol's field
                    // begin/end calls paired.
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
        /// Writes only the flagged fields in ID order, then a Stop marker, so the output can be fed
        /// back through Read on any instance of this type.
        /// </summary>
        public void Write(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                // The struct and field names come from StringTable lookups; Read in this file
                // matches only field IDs and types, never names.
                TStruct tstruct = new TStruct(StringTable.bnp(1032864291));
                e.WriteStructBegin(tstruct);
                TField tfield;
                // A single TField is reused, and each branch sets Name, Type and ID before
                // WriteFieldBegin, so no values from the previous field carry over.
                tfield = new TField();
                if (__isset.status)
                {
                    tfield.Name = StringTable.bnp(1032873905);
                    tfield.Type = TType.I32;
                    tfield.ID = 1;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32(Status());
                    e.WriteFieldEnd();
                }
                // Both tests are needed: the flag says the field was set, and the null test keeps
                // Ids().Count and the loop from running on a null list.
                if (Ids() != null && __isset.ids)
                {
                    tfield.Name = StringTable.bnp(1032864449);
                    tfield.Type = TType.List;
                    tfield.ID = 2;
                    e.WriteFieldBegin(tfield);
                    // The header's element type I64 and count must match the WriteI64 calls that
                    // follow; the list must not change during the foreach, which throws if the
                    // list is modified.
                    e.WriteListBegin(new TList(TType.I64, Ids().Count));
                    foreach (long current in Ids())
                    {
                        e.WriteI64(current);
                    }
                    e.WriteListEnd();
                    e.WriteFieldEnd();
                }
                // This marker is what ends Read's loop; without it, a reader would treat the bytes
                // that follow as further field headers.
                e.WriteFieldStop();
                e.WriteStructEnd();
            }
            finally
            {
                e.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Starts with a StringTable prefix, appends a label and value for each present field, and
        /// closes with ')'. The flag stays true until the first field is written, so the separator
        /// only appears between fields. With status 4 and ids set, the output is prefix, status
        /// label, 4, separator, ids label, the list text, ')'; with neither set it is just prefix
        /// and ')'.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder _stringBuilder = new System.Text.StringBuilder(StringTable.bnp(1032864459));
            bool flag = true;
            if (__isset.status)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032873480));
                _stringBuilder.Append(Status());
            }
            if (Ids() != null && __isset.ids)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032864490));
                // Append(object) uses the list's own ToString for this part.
                _stringBuilder.Append(Ids());
            }
            _stringBuilder.Append(')');

            return _stringBuilder.ToString();
        }
    }

    /// <summary>
    /// Holds a single I64 id as field 1, with the same Isset pattern as the other types here.
    /// </summary>
    [Serializable]
    internal sealed class ReadDataData : TBase
    {
        /// <summary>
        /// Stays 0 until Id(long) or Read assigns it; Write emits it only when __isset.id is true.
        /// </summary>
        private long _id;
        [Serializable]
        public struct Isset
        {
            public bool id;
        }

        public Isset __isset;

        public ReadDataData()
        {
        }
        public long Id()
        {
            return _id;
        }

        /// <summary>
        /// Marks id present even for 0, which makes an explicit 0 distinct from an unset id in
        /// Write.
        /// </summary>
        public void Id(long e)
        {
            __isset.id = true;
            _id = e;
        }
        public void Read(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    TField tfield = e.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                        break;
                    // With only one known field, an if/else does the dispatch; any other ID, or
                    // field 1 with a type other than I64, is skipped.
                    if (tfield.ID == 1)
                    {
                        if (tfield.Type == TType.I64)
                        {
                            Id(e.ReadI64());
                        }
                        else
                        {
                            TProtocolUtil.Skip(e, tfield.Type);
                        }
                    }
                    else
                    {
                        TProtocolUtil.Skip(e, tfield.Type);
                    }
                    e.ReadFieldEnd();
                }
                e.ReadStructEnd();
            }
            finally
            {
                // Undoes the increment made before the try, whether Read finishes or throws.
                e.DecrementRecursionDepth();
            }
        }

        public void Write(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                // Struct name from StringTable; the id field name below uses the same key as
                // UpdateDataData's id field.
                TStruct tstruct = new TStruct(StringTable.bnp(1032864406));
                e.WriteStructBegin(tstruct);
                TField tfield;

                tfield = new TField();
                if (__isset.id)
                {
                    tfield.Name = StringTable.bnp(1032864393);
                    tfield.Type = TType.I64;
                    tfield.ID = 1;
                    e.WriteFieldBegin(tfield);
                    e.WriteI64(Id());
                    e.WriteFieldEnd();
                }
                // When the id is unset, the output is just an empty struct followed by the Stop
                // marker.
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
            // The output is the prefix, then the id label and value if the id is present, then
            // ')'.
            System.Text.StringBuilder _stringBuilder = new System.Text.StringBuilder(StringTable.bnp(1032864434));
            bool flag = true;
            if (__isset.id)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032864422));
                _stringBuilder.Append(Id());
            }
            _stringBuilder.Append(')');
            return _stringBuilder.ToString();
        }
    }

    /// <summary>
    /// Holds four optional fields: I32 status (1), a nested BLVD_Value (2), I32 reliability (3) and
    /// bool override (4).
    /// </summary>
    [Serializable]
    internal sealed class ReadDataResult : TBase
    {
        private int _status;
        /// <summary>
        /// The only reference field here; it is null until set, and both Write and ToString also
        /// test it for null.
        /// </summary>
        private BLVD_Value _val;
        private int _reliability;
        private bool _override;
        [Serializable]
        public struct Isset
        {
            public bool status;
            public bool val;
            public bool reliability;
            public bool @override;
        }

        public Isset __isset;

        public ReadDataResult()
        {
        }

        public int Status()
        {
            return _status;
        }

        public void Status(int e)
        {
            __isset.status = true;
            _status = e;
        }

        public BLVD_Value Value()
        {
            return _val;
        }

        /// <summary>
        /// Like the other setters, this raises the flag even when e is null; Write then leaves
        /// field 2 out.
        /// </summary>
        public void Value(BLVD_Value e)
        {
            __isset.val = true;
            _val = e;
        }

        public int Reliability()
        {
            return _reliability;
        }

        public void Reliability(int e)
        {
            __isset.reliability = true;
            _reliability = e;
        }

        public bool Override()
        {
            return _override;
        }

        public void Override(bool e)
        {
            __isset.@override = true;
            _override = e;
        }

        public void Read(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    TField tfield = e.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                        break;
                    // Each case accepts only its declared wire type; a mismatch is skipped so the
                    // stream stays aligned, and the field keeps its earlier state.
                    switch (tfield.ID)
                    {
                        case 1:
                            if (tfield.Type == TType.I32)
                            {
                                Status(e.ReadI32());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.Struct)
                            {
                                // The new BLVD_Value is stored before its own Read runs, so if
                                // that nested read throws, Value() holds a partly filled object
                                // whose flag is already set.
                                Value(new BLVD_Value());
                                // The nested struct is read from the same protocol position,
                                // between this field's header and the ReadFieldEnd below.
                                Value().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 3:
                            if (tfield.Type == TType.I32)
                            {
                                Reliability(e.ReadI32());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 4:
                            if (tfield.Type == TType.Bool)
                            {
                                Override(e.ReadBool());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;

                        // IDs above 4, or any other ID, are skipped, so extra fields in the stream
                        // do not break reading.
                        default:
                            TProtocolUtil.Skip(e, tfield.Type);
                            break;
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

        public void Write(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                // Struct name from StringTable; the field names for value, reliability and
                // override use the same keys as in UpdateDataData.
                TStruct tstruct = new TStruct(StringTable.bnp(1032867153));
                e.WriteStructBegin(tstruct);
                TField tfield;

                tfield = new TField();
                if (__isset.status)
                {
                    // This status field name uses the same StringTable key as the status fields of
                    // GetPendingUpdatesResult and UpdateDataResult.
                    tfield.Name = StringTable.bnp(1032873905);
                    tfield.Type = TType.I32;
                    tfield.ID = 1;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32(Status());
                    e.WriteFieldEnd();
                }
                if (Value() != null && __isset.val)
                {
                    tfield.Name = StringTable.bnp(1032867142);
                    tfield.Type = TType.Struct;
                    tfield.ID = 2;
                    e.WriteFieldBegin(tfield);
                    // The nested struct writes its own content between this field's begin and end
                    // calls.
                    Value().Write(e);
                    e.WriteFieldEnd();
                }
                if (__isset.reliability)
                {
                    tfield.Name = StringTable.bnp(1032867184);
                    tfield.Type = TType.I32;
                    tfield.ID = 3;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32(Reliability());
                    e.WriteFieldEnd();
                }
                // A false override that was set explicitly is still written, because only the flag
                // decides this.
                if (__isset.@override)
                {
                    tfield.Name = StringTable.bnp(1032867170);
                    tfield.Type = TType.Bool;
                    tfield.ID = 4;
                    e.WriteFieldBegin(tfield);
                    e.WriteBool(Override());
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
            // Same layout as the other ToString methods: prefix, labelled present fields separated
            // after the first one, then ')'.
            System.Text.StringBuilder _stringBuilder = new System.Text.StringBuilder(StringTable.bnp(1032867089));
            bool flag = true;
            if (__isset.status)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032873480));
                _stringBuilder.Append(Status());
            }
            // The value part is built from BLVD_Value's own ToString.
            if (Value() != null && __isset.val)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032867079));
                _stringBuilder.Append(Value() == null ? StringTable.bnp(1032882938) : Value().ToString());
            }
            if (__isset.reliability)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032867123));
                _stringBuilder.Append(Reliability());
            }
            if (__isset.@override)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032867111));
                _stringBuilder.Append(Override());
            }
            _stringBuilder.Append(')');
            return _stringBuilder.ToString();
        }
    }

    /// <summary>
    /// Holds an I64 id (1) plus value (2), reliability (3) and override (4), which have the same
    /// IDs and wire types as in ReadDataResult.
    /// </summary>
    [Serializable]
    internal sealed class UpdateDataData : TBase
    {
        private long _id;
        /// <summary>
        /// Null until set; Read creates a new BLVD_Value each time field 2 arrives with struct
        /// type.
        /// </summary>
        private BLVD_Value _val;
        private int _reliability;
        private bool _override;
        [Serializable]
        public struct Isset
        {
            public bool id;
            public bool val;
            public bool reliability;
            public bool @override;
        }

        public Isset __isset;

        public UpdateDataData()
        {
        }

        public long Id()
        {
            return _id;
        }

        public void Id(long e)
        {
            __isset.id = true;
            _id = e;
        }

        public BLVD_Value Value()
        {
            return _val;
        }

        /// <summary>
        /// Raises the flag even for null, but Write and ToString skip a null value.
        /// </summary>
        public void Value(BLVD_Value e)
        {
            __isset.val = true;
            _val = e;
        }

        public int Reliability()
        {
            return _reliability;
        }

        public void Reliability(int e)
        {
            __isset.reliability = true;
            _reliability = e;
        }

        public bool Override()
        {
            return _override;
        }

        public void Override(bool e)
        {
            __isset.@override = true;
            _override = e;
        }

        public void Read(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    TField tfield = e.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                        break;
                    // Dispatch matches ReadDataResult except that case 1 expects I64 instead of
                    // I32, so a field 1 sent as I32 is skipped here.
                    switch (tfield.ID)
                    {
                        case 1:
                            if (tfield.Type == TType.I64)
                            {
                                Id(e.ReadI64());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.Struct)
                            {
                                // Stored before the nested Read, so a failure partway through
                                // leaves a partial BLVD_Value that is marked present.
                                Value(new BLVD_Value());
                                Value().Read(e);
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 3:
                            if (tfield.Type == TType.I32)
                            {
                                Reliability(e.ReadI32());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 4:
                            if (tfield.Type == TType.Bool)
                            {
                                Override(e.ReadBool());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;

                        default:
                            TProtocolUtil.Skip(e, tfield.Type);
                            break;
                    }
                    // Keeps each field's begin/end pair balanced, including for skipped fields.
                    e.ReadFieldEnd();
                }
                e.ReadStructEnd();
            }
            finally
            {
                e.DecrementRecursionDepth();
            }
        }

        public void Write(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                // Struct name from StringTable, followed by flagged fields in ID order.
                TStruct tstruct = new TStruct(StringTable.bnp(1032867288));
                e.WriteStructBegin(tstruct);
                TField tfield;

                tfield = new TField();
                if (__isset.id)
                {
                    tfield.Name = StringTable.bnp(1032864393);
                    tfield.Type = TType.I64;
                    tfield.ID = 1;
                    e.WriteFieldBegin(tfield);
                    e.WriteI64(Id());
                    e.WriteFieldEnd();
                }
                // Requires both the flag and a non-null value before the nested Write is called.
                if (Value() != null && __isset.val)
                {
                    tfield.Name = StringTable.bnp(1032867142);
                    tfield.Type = TType.Struct;
                    tfield.ID = 2;
                    e.WriteFieldBegin(tfield);
                    Value().Write(e);
                    e.WriteFieldEnd();
                }
                if (__isset.reliability)
                {
                    tfield.Name = StringTable.bnp(1032867184);
                    tfield.Type = TType.I32;
                    tfield.ID = 3;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32(Reliability());
                    e.WriteFieldEnd();
                }
                // Written whenever the flag is set, so an explicit false appears on the wire.
                if (__isset.@override)
                {
                    tfield.Name = StringTable.bnp(1032867170);
                    tfield.Type = TType.Bool;
                    tfield.ID = 4;
                    e.WriteFieldBegin(tfield);
                    e.WriteBool(Override());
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
            // Field labels reuse the same StringTable keys as ReadDataData's id and
            // ReadDataResult's other fields.
            System.Text.StringBuilder _stringBuilder = new System.Text.StringBuilder(StringTable.bnp(1032867277));
            bool flag = true;
            if (__isset.id)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032864422));
                _stringBuilder.Append(Id());
            }
            if (Value() != null && __isset.val)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032867079));
                _stringBuilder.Append(Value() == null ? StringTable.bnp(1032882938) : Value().ToString());
            }
            if (__isset.reliability)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032867123));
                _stringBuilder.Append(Reliability());
            }
            if (__isset.@override)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032867111));
                _stringBuilder.Append(Override());
            }
            _stringBuilder.Append(')');
            return _stringBuilder.ToString();
        }
    }

    /// <summary>
    /// Holds only an I32 status as field 1.
    /// </summary>
    [Serializable]
    internal sealed class UpdateDataResult : TBase
    {
        /// <summary>
        /// Stays 0 until set; it is written only when __isset.status is true.
        /// </summary>
        private int _status;
        [Serializable]
        public struct Isset
        {
            public bool status;
        }

        public Isset __isset;

        public UpdateDataResult()
        {
        }
        public int Status()
        {
            return _status;
        }

        public void Status(int e)
        {
            __isset.status = true;
            _status = e;
        }
        public void Read(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    TField tfield = e.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                        break;
                    // The single known field uses an if/else; field 1 with a non-I32 type and any
                    // other ID are both skipped.
                    if (tfield.ID == 1)
                    {
                        if (tfield.Type == TType.I32)
                        {
                            Status(e.ReadI32());
                        }
                        else
                        {
                            TProtocolUtil.Skip(e, tfield.Type);
                        }
                    }
                    else
                    {
                        TProtocolUtil.Skip(e, tfield.Type);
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

        public void Write(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                // Struct name from StringTable; the status field below shares its name key with
                // the other status fields.
                TStruct tstruct = new TStruct(StringTable.bnp(1032867299));
                e.WriteStructBegin(tstruct);
                TField tfield;

                tfield = new TField();
                if (__isset.status)
                {
                    tfield.Name = StringTable.bnp(1032873905);
                    tfield.Type = TType.I32;
                    tfield.ID = 1;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32(Status());
                    e.WriteFieldEnd();
                }
                // With status unset, only an empty struct and the Stop marker are produced.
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
            // The output is the prefix, the status label and value if present, then ')'.
            System.Text.StringBuilder _stringBuilder = new System.Text.StringBuilder(StringTable.bnp(1032867226));
            bool flag = true;
            if (__isset.status)
            {
                if (!flag)
                    _stringBuilder.Append(StringTable.bnp(1032881985));
                flag = false;
                _stringBuilder.Append(StringTable.bnp(1032873480));
                _stringBuilder.Append(Status());
            }
            _stringBuilder.Append(')');
            return _stringBuilder.ToString();
        }
    }
}
