/*
 * Holds one set of write-property values (a device instance, an object id, a property id, raw
 * value bytes and a priority) and moves them to and from a Thrift protocol stream. Each setter
 * stores a value and raises the matching flag in __isset. Write emits only flagged fields, and
 * ToString lists only flagged fields. Read fills the object through the same setters, so anything
 * it decodes is also flagged. A caller therefore sets fields or reads them from a stream, and the
 * flags decide what Write and ToString output.
 */
namespace Siemens.BT.ThriftedBACnet
{
    [global::System.Serializable]
    internal sealed class WritePropertyDataEx : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Fields 7 to 11 map in order to wire field IDs 1 to 5. The int fields stay 0 and
        /// _propRawValue stays null until a setter or Read assigns them, and a 0 read back is only
        /// known to be real through __isset.
        /// </summary>
        private int _deviceInstance;
        private int _objectId;
        private int _PropId;
        private byte[] _propRawValue;
        private int _priority;

        /// <summary>
        /// Presence flags, all false on a new instance. No code here ever clears them, so a flag
        /// once raised stays up. Because this is a public field, a caller can lower a flag to drop
        /// that field from Write and ToString.
        /// </summary>
        public WritePropertyDataEx.Isset __isset;

        public WritePropertyDataEx()
        {
        }

        public int GetDeviceInstance()
        {
            return this._deviceInstance;
        }

        /// <summary>
        /// Raises the flag as well as storing the value, so a value of 0 set here is still written
        /// as field 1.
        /// </summary>
        public void SetDeviceInstance(int e)
        {
            this.__isset.deviceInstance = true;
            this._deviceInstance = e;
        }

        public int GetObjectId()
        {
            return this._objectId;
        }

        public void SetObjectId(int e)
        {
            this.__isset.objectId = true;
            this._objectId = e;
        }

        public int GetPropId()
        {
            return this._PropId;
        }

        public void SetPropId(int e)
        {
            this.__isset.PropId = true;
            this._PropId = e;
        }

        public byte[] GetPropRawValue()
        {
            return this._propRawValue;
        }

        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so later edits to that array
        /// appear in the next Write. Passing null raises the flag, but Write and ToString still
        /// leave field 4 out because they also test for null.
        /// </summary>
        public void SetPropRawValue(byte[] e)
        {
            this.__isset.propRawValue = true;
            this._propRawValue = e;
        }

        public int GetPriority()
        {
            return this._priority;
        }

        public void SetPriority(int e)
        {
            this.__isset.priority = true;
            this._priority = e;
        }

        /// <summary>
        /// Decodes one struct from the stream. Each field is matched by ID and expected wire type,
        /// and any mismatch or unknown ID is skipped. The flags are never reset first, so reading
        /// into a used instance keeps earlier fields that the stream does not repeat. If an ID
        /// appears twice, the later value wins.
        /// </summary>
        public void Read(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                // Loops until the Stop marker that Write emits with WriteFieldStop; a stream
                // without one keeps reading until the protocol throws.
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
                                // A field with the right ID but the wrong type is skipped whole by
                                // TProtocolUtil.Skip, so the stream stays aligned on the next
                                // field header.
                                if (tField.Type != Thrift.Protocol.TType.I32)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetDeviceInstance(e.ReadI32());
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
                                    this.SetObjectId(e.ReadI32());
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
                                    this.SetPropId(e.ReadI32());
                                    break;
                                }
                            }
                        case 4:
                            {
                                // Raw bytes travel under Thrift's String type, so field 4 is
                                // checked against TType.String and decoded with ReadBinary rather
                                // than ReadString.
                                if (tField.Type != Thrift.Protocol.TType.String)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetPropRawValue(e.ReadBinary());
                                    break;
                                }
                            }
                        case 5:
                            {
                                if (tField.Type != Thrift.Protocol.TType.I32)
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                    break;
                                }
                                else
                                {
                                    this.SetPriority(e.ReadI32());
                                    break;
                                }
                            }
                        // Unknown field IDs are skipped rather than rejected, so a peer that sends
                        // extra fields can still be read.
                        default:
                            {
                                Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                                break;
                            }
                    }
                    // ReadFieldEnd runs after every field, including skipped ones, so the
                    // protocol's begin and end calls stay paired.
                    e.ReadFieldEnd();
                }
                e.ReadStructEnd();
            }
            finally
            {
                // The finally block pairs the decrement with the increment above, so an exception
                // thrown mid-read still leaves the protocol's recursion depth count balanced.
                e.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Encodes the flagged fields in ID order 1 to 5, then a Stop marker. Unflagged fields are
        /// omitted entirely rather than written as 0.
        /// </summary>
        public void Write(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                // The struct and field names come from StringTable.bnp. Read in this class matches
                // only on ID and type, never on these names.
                Thrift.Protocol.TStruct tStruct = new Thrift.Protocol.TStruct(StringTable.bnp(1032969899));
                e.WriteStructBegin(tStruct);
                // One TField object is reused for every field, and each branch overwrites its
                // Name, Type and ID before WriteFieldBegin.
                Thrift.Protocol.TField tField = new Thrift.Protocol.TField();
                if (this.__isset.deviceInstance)
                {
                    tField.Name = StringTable.bnp(1032877485);
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 1;
                    e.WriteFieldBegin(tField);
                    e.WriteI32(this.GetDeviceInstance());
                    e.WriteFieldEnd();
                }
                if (this.__isset.objectId)
                {
                    tField.Name = StringTable.bnp(1032973126);
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 2;
                    e.WriteFieldBegin(tField);
                    e.WriteI32(this.GetObjectId());
                    e.WriteFieldEnd();
                }
                if (this.__isset.PropId)
                {
                    tField.Name = StringTable.bnp(1032968517);
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 3;
                    e.WriteFieldBegin(tField);
                    e.WriteI32(this.GetPropId());
                    e.WriteFieldEnd();
                }
                // Field 4 needs both a raised flag and a non-null array. For example, after
                // SetPropRawValue(null) the flag is up but nothing is written here.
                if (this.GetPropRawValue() != null && this.__isset.propRawValue)
                {
                    tField.Name = StringTable.bnp(1032966467);
                    tField.Type = Thrift.Protocol.TType.String;
                    tField.ID = 4;
                    e.WriteFieldBegin(tField);
                    e.WriteBinary(this.GetPropRawValue());
                    e.WriteFieldEnd();
                }
                if (this.__isset.priority)
                {
                    tField.Name = StringTable.bnp(1032973010);
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 5;
                    e.WriteFieldBegin(tField);
                    e.WriteI32(this.GetPriority());
                    e.WriteFieldEnd();
                }
                // The Stop marker is what ends the field loop in Read; without it the reader would
                // continue into the following bytes.
                e.WriteFieldStop();
                e.WriteStructEnd();
            }
            finally
            {
                e.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds a label from StringTable.bnp followed by the flagged fields, and closes it with
        /// ")".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(StringTable.bnp(1032968562));
            // flag is true only until the first field is appended, so ", " goes before every field
            // except the first.
            bool flag = true;
            if (this.__isset.deviceInstance)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append(StringTable.bnp(1032877061));
                stringBuilder.Append(this.GetDeviceInstance());
            }
            if (this.__isset.objectId)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append(StringTable.bnp(1032973059));
                stringBuilder.Append(this.GetObjectId());
            }
            if (this.__isset.PropId)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append(StringTable.bnp(1032848314));
                stringBuilder.Append(this.GetPropId());
            }
            if (this.GetPropRawValue() != null && this.__isset.propRawValue)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append(StringTable.bnp(1032966426));
                // The array is appended as an object, so its type name is printed rather than its
                // bytes.
                stringBuilder.Append((object)this.GetPropRawValue());
            }
            if (this.__isset.priority)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append(StringTable.bnp(1032973036));
                stringBuilder.Append(this.GetPriority());
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// One bool per data field, raised by the matching setter and tested by Write and ToString.
        /// </summary>
        [global::System.Serializable]
        public struct Isset
        {
            public bool deviceInstance;
            public bool objectId;
            public bool PropId;
            public bool propRawValue;
            public bool priority;
        }
    }
}
