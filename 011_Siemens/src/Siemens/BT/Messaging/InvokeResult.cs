/*
 * Holds the outcome of an invocation as a Thrift struct: a nested Result struct at field 1, a
 * content type at field 2, and byte arrays at fields 3 and 4 for output parameter values and
 * response context data. Setters mark each field present in Isset. Read keeps a field only when
 * both its id and its wire type match and skips the rest. Write emits flagged fields in id order,
 * and the reference-typed ones must also be non-null.
 */
using System;

using Thrift;

using Thrift.Collections;



using Thrift.Protocol;

using Thrift.Transport;

namespace Siemens.BT.Messaging {
    /// <summary>
    /// A new instance writes only the header and the Stop marker, and reading that back gives an
    /// instance with every flag false.
    /// </summary>
    [Serializable()]
    internal sealed class InvokeResult : TBase, TAbstractBase {
        
        /// <summary>
        /// The result code is a struct, not an enum, so reading and writing it delegate to
        /// Result.Read and Result.Write.
        /// </summary>
        private Result _resultCode;
        
        private ContentType _contentType;
        
        private byte[] _outParameterValues;
        
        /// <summary>
        /// Backs ResponseContextData and is guarded by the responseContext flag; the field and flag
        /// names differ from the property name.
        /// </summary>
        private byte[] _responseContext;
        
        public Isset __isset;
        
        public InvokeResult() {
        }
        
        public Result ResultCode {
            get {
                return this._resultCode;
            }
            set {
                this.__isset.resultCode = true;
                this._resultCode = value;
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
        
        public byte[] OutParameterValues {
            get {
                return this._outParameterValues;
            }
            set {
                this.__isset.outParameterValues = true;
                this._outParameterValues = value;
            }
        }
        
        public byte[] ResponseContextData {
            get {
                return this._responseContext;
            }
            set {
                this.__isset.responseContext = true;
                this._responseContext = value;
            }
        }
        
        /// <summary>
        /// Chooses by field id and checks the wire type in each case, so a mismatched type is
        /// skipped instead of read; a repeated id replaces the earlier value.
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
                            if ((field.Type == TType.Struct)) {
                                // Each occurrence of field 1 creates a new Result, so a repeated
                                // field replaces the earlier object rather than merging into it.
                                this.ResultCode = new Result();
                                this.ResultCode.Read(iprot);
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if ((field.Type == TType.I32)) {
                                // The integer is cast straight to ContentType, so an unmatched
                                // number stays as its raw value.
                                this.ContentType = ((ContentType)(iprot.ReadI32()));
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 3:
                            if ((field.Type == TType.String)) {
                                // Stored as TType.String on the wire; ReadBinary returns the bytes
                                // without decoding them as text.
                                this.OutParameterValues = iprot.ReadBinary();
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 4:
                            if ((field.Type == TType.String)) {
                                this.ResponseContextData = iprot.ReadBinary();
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        // Unknown ids are skipped whole, so extra fields from a sender do not stop
                        // parsing.
                        default:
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
        /// Fields go out in id order. For example, with ResultCode and OutParameterValues set, the
        /// output is field 1 holding the nested Result, then field 3 holding the bytes, then Stop.
        /// </summary>
        public void Write(TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try {
                TField field = new TField();
                TStruct struc = new TStruct(StringTable.Get(1032971510));
                oprot.WriteStructBegin(struc);
                if (((this.ResultCode != null) 
                            && this.__isset.resultCode)) {
                    field.Name = StringTable.Get(1032886941);
                    field.Type = TType.Struct;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    this.ResultCode.Write(oprot);
                    oprot.WriteFieldEnd();
                }
                // Only the flag gates ContentType because it is a value type; a flag set directly
                // on __isset sends the enum's zero value.
                if (this.__isset.contentType) {
                    field.Name = StringTable.Get(1032871761);
                    field.Type = TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(((int)(this.ContentType)));
                    oprot.WriteFieldEnd();
                }
                if (((this.OutParameterValues != null) 
                            && this.__isset.outParameterValues)) {
                    field.Name = StringTable.Get(1032971497);
                    field.Type = TType.String;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBinary(this.OutParameterValues);
                    oprot.WriteFieldEnd();
                }
                if (((this.ResponseContextData != null) 
                            && this.__isset.responseContext)) {
                    field.Name = StringTable.Get(1032971394);
                    field.Type = TType.String;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBinary(this.ResponseContextData);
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
        /// Fields are joined with the table separator, which is suppressed before the first present
        /// one. ResultCode is rendered through its own ToString, so with ResultCode and ContentType
        /// set the text reads prefix, result label, nested result text, separator, content-type
        /// label, value, then a closing parenthesis.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032971448));
            bool first = true;
            if (((this.ResultCode != null) 
                        && this.__isset.resultCode)) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032886946));
                sb.Append(((this.ResultCode == null) 
                                ? StringTable.Get(1032882938) : this.ResultCode.ToString()));
            }
            if (this.__isset.contentType) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032871894));
                sb.Append(this.ContentType);
            }
            if (((this.OutParameterValues != null) 
                        && this.__isset.outParameterValues)) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032971436));
                sb.Append(this.OutParameterValues);
            }
            if (((this.ResponseContextData != null) 
                        && this.__isset.responseContext)) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032972103));
                sb.Append(this.ResponseContextData);
            }
            sb.Append(')');
            return sb.ToString();
        }
        
        /// <summary>
        /// One flag per field, all false on a new instance.
        /// </summary>
        [Serializable()]
        public struct Isset {
            public bool resultCode;
            public bool contentType;
            public bool outParameterValues;
            public bool responseContext;
        }
    }
}
