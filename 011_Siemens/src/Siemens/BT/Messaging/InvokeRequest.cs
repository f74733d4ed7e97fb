/*
 * Holds one invocation request as a Thrift struct with five optional fields: a service address
 * string, a content type enum, two byte arrays for input parameter values and context, and an
 * integer time to live. Each setter raises the matching flag in Isset. Read takes fields 1 to 5
 * when their wire types match and skips everything else. Write emits flagged fields in id order,
 * and the reference-typed ones must also be non-null. ToString lists the same fields in the same
 * order.
 */
using System;

using Thrift;

using Thrift.Collections;



using Thrift.Protocol;

using Thrift.Transport;

namespace Siemens.BT.Messaging {
    /// <summary>
    /// Write and Read mirror each other: a request that is written and read back has the same flags
    /// set, except that a field flagged with a null value is not written and so comes back
    /// unflagged.
    /// </summary>
    [Serializable()]
    internal sealed class InvokeRequest : TBase, TAbstractBase {
        
        private string _serviceAddress;
        
        private ContentType _contentType;
        
        private byte[] _inParameterValues;
        
        private byte[] _context;
        
        /// <summary>
        /// Plain int with no range check; zero or negative values are stored and, once flagged,
        /// written like any other.
        /// </summary>
        private int _timeToLive;
        
        /// <summary>
        /// Public presence flags, one per field; setting one here directly, without the property,
        /// still changes what Write and ToString emit.
        /// </summary>
        public Isset __isset;
        
        public InvokeRequest() {
        }
        
        public string ServiceAddress {
            get {
                return this._serviceAddress;
            }
            set {
                this.__isset.serviceAddress = true;
                this._serviceAddress = value;
            }
        }
        
        public ContentType ContentType {
            get {
                return this._contentType;
            }
            set {
                this.__isset.contentType = true;
                this._contentType = value;
            }
        }
        
        public byte[] InParameterValues {
            get {
                return this._inParameterValues;
            }
            set {
                this.__isset.inParameterValues = true;
                this._inParameterValues = value;
            }
        }
        
        public byte[] Context {
            get {
                return this._context;
            }
            set {
                this.__isset.context = true;
                this._context = value;
            }
        }
        
        public int TimeToLive {
            get {
                return this._timeToLive;
            }
            set {
                this.__isset.timeToLive = true;
                this._timeToLive = value;
            }
        }
        
        /// <summary>
        /// Chooses by field id, and each case checks the wire type before reading, so a field with
        /// the right id but the wrong type is skipped rather than misread; a repeated id overwrites
        /// the earlier value.
        /// </summary>
        public void Read(TProtocol iprot) {
            iprot.IncrementRecursionDepth();
            try {
                TField field;
                iprot.ReadStructBegin();
                while (true) {
                    field = iprot.ReadFieldBegin();
                    if ((field.Type == TType.Stop)) {
                        break;
                    }
                    switch (field.ID) {
                        case 1:
                            if ((field.Type == TType.String)) {
                                this.ServiceAddress = iprot.ReadString();
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if ((field.Type == TType.I32)) {
                                // The integer is cast straight to ContentType, so a number with no
                                // matching enum member is kept as that raw value.
                                this.ContentType = ((ContentType)(iprot.ReadI32()));
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 3:
                            if ((field.Type == TType.String)) {
                                // Binary fields travel as TType.String, the Thrift wire type for
                                // both text and raw bytes; ReadBinary keeps the bytes as they
                                // arrive.
                                this.InParameterValues = iprot.ReadBinary();
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 4:
                            if ((field.Type == TType.String)) {
                                this.Context = iprot.ReadBinary();
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 5:
                            if ((field.Type == TType.I32)) {
                                this.TimeToLive = iprot.ReadI32();
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        default:
                            // Unknown ids are skipped whole, so structs carrying extra fields can
                            // still be read.
                            TProtocolUtil.Skip(iprot, field.Type);
                            break;
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
            }
            finally {
                iprot.DecrementRecursionDepth();
            }
        }
        
        /// <summary>
        /// Fields go out in id order. For example, a request with only ServiceAddress set and
        /// TimeToLive set to 30 writes field 1 as a string, then field 5 as the integer 30, then
        /// Stop.
        /// </summary>
        public void Write(TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try {
                TField field = new TField();
                TStruct struc = new TStruct(StringTable.Get(1032971353));
                oprot.WriteStructBegin(struc);
                if (((this.ServiceAddress != null) 
                            && this.__isset.serviceAddress)) {
                    field.Name = StringTable.Get(1032853740);
                    field.Type = TType.String;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(this.ServiceAddress);
                    oprot.WriteFieldEnd();
                }
                // ContentType is a value type, so only its flag gates it; if the flag is set on
                // __isset without assigning the property, the enum's zero value is written.
                if (this.__isset.contentType) {
                    field.Name = StringTable.Get(1032871761);
                    field.Type = TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(((int)(this.ContentType)));
                    oprot.WriteFieldEnd();
                }
                if (((this.InParameterValues != null) 
                            && this.__isset.inParameterValues)) {
                    field.Name = StringTable.Get(1032971341);
                    field.Type = TType.String;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBinary(this.InParameterValues);
                    oprot.WriteFieldEnd();
                }
                if (((this.Context != null) 
                            && this.__isset.context)) {
                    field.Name = StringTable.Get(1032971365);
                    field.Type = TType.String;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBinary(this.Context);
                    oprot.WriteFieldEnd();
                }
                // TimeToLive is likewise gated by its flag alone, so an explicitly assigned 0 is
                // still sent.
                if (this.__isset.timeToLive) {
                    field.Name = StringTable.Get(1032971283);
                    field.Type = TType.I32;
                    field.ID = 5;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.TimeToLive);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally {
                oprot.DecrementRecursionDepth();
            }
        }
        
        /// <summary>
        /// Fields are joined with the string table separator, and the first flag suppresses it
        /// before the earliest present field. With ServiceAddress and TimeToLive set, the text is
        /// the prefix, address label, address, separator, time-to-live label, value, then a closing
        /// parenthesis.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032971268));
            bool first = true;
            if (((this.ServiceAddress != null) 
                        && this.__isset.serviceAddress)) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032853687));
                sb.Append(this.ServiceAddress);
            }
            if (this.__isset.contentType) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032871894));
                sb.Append(this.ContentType);
            }
            if (((this.InParameterValues != null) 
                        && this.__isset.inParameterValues)) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032971321));
                sb.Append(this.InParameterValues);
            }
            if (((this.Context != null) 
                        && this.__isset.context)) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032971475));
                sb.Append(this.Context);
            }
            if (this.__isset.timeToLive) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032971459));
                sb.Append(this.TimeToLive);
            }
            sb.Append(')');
            return sb.ToString();
        }
        
        /// <summary>
        /// One flag per field, all false on a new instance.
        /// </summary>
        [Serializable()]
        public struct Isset {
            public bool serviceAddress;
            public bool contentType;
            public bool inParameterValues;
            public bool context;
            public bool timeToLive;
        }
    }
}
