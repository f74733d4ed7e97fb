/*
 * Carries two optional strings as a Thrift struct: an unknown service address at field 1 and a new
 * session id at field 2. Setters flag each value as present. Read keeps a field only when its id
 * matches and its wire type is String, and skips anything else. Write emits each flagged, non-null
 * string in id order followed by the Stop marker, and ToString joins the present fields with the
 * table separator.
 */
using System;

using Thrift;

using Thrift.Collections;



using Thrift.Protocol;

using Thrift.Transport;

namespace Siemens.BT.Messaging {
    /// <summary>
    /// Both values are read with ReadString and written with WriteString, so they travel as text
    /// rather than raw bytes.
    /// </summary>
    [Serializable()]
    internal sealed class ResponseContext : TBase, TAbstractBase {
        
        /// <summary>
        /// Assigning null still raises the flag, but Write and ToString skip a null value, so it is
        /// never sent.
        /// </summary>
        private string _unknownServiceAddress;
        
        private string _newSessionId;
        
        /// <summary>
        /// Public flags; changing them directly alters what Write emits without touching the stored
        /// strings.
        /// </summary>
        public Isset __isset;
        
        public ResponseContext() {
        }
        
        public string UnknownServiceAddress {
            get {
                return this._unknownServiceAddress;
            }
            set {
                this.__isset.unknownServiceAddress = true;
                this._unknownServiceAddress = value;
            }
        }
        
        public string NewSessionId {
            get {
                return this._newSessionId;
            }
            set {
                this.__isset.newSessionId = true;
                this._newSessionId = value;
            }
        }
        
        /// <summary>
        /// Reads until Stop; a known id with a non-String wire type is skipped rather than misread,
        /// and a repeated id replaces the earlier string.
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
                                this.UnknownServiceAddress = iprot.ReadString();
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if ((field.Type == TType.String)) {
                                this.NewSessionId = iprot.ReadString();
                            }
                            else {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        // Unknown ids are skipped whole so newer fields do not break parsing.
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
        /// Writes the header, each present field in id order, then Stop. For example, with only
        /// NewSessionId set, field 1 is left out entirely rather than written empty, and the output
        /// is field 2 followed by Stop.
        /// </summary>
        public void Write(TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try {
                TField field = new TField();
                TStruct struc = new TStruct(StringTable.Get(1032972159));
                oprot.WriteStructBegin(struc);
                if (((this.UnknownServiceAddress != null) 
                            && this.__isset.unknownServiceAddress)) {
                    field.Name = StringTable.Get(1032972053);
                    field.Type = TType.String;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(this.UnknownServiceAddress);
                    oprot.WriteFieldEnd();
                }
                if (((this.NewSessionId != null) 
                            && this.__isset.newSessionId)) {
                    field.Name = StringTable.Get(1032972081);
                    field.Type = TType.String;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(this.NewSessionId);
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
        /// The separator appears only when both fields are present; with just one, the text is
        /// prefix, label, value, then a closing parenthesis.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032972068));
            bool first = true;
            if (((this.UnknownServiceAddress != null) 
                        && this.__isset.unknownServiceAddress)) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032972251));
                sb.Append(this.UnknownServiceAddress);
            }
            if (((this.NewSessionId != null) 
                        && this.__isset.newSessionId)) {
                if ((first == false)) {
                    sb.Append(StringTable.Get(1032881985));
                }
                first = false;
                sb.Append(StringTable.Get(1032972281));
                sb.Append(this.NewSessionId);
            }
            sb.Append(')');
            return sb.ToString();
        }
        
        /// <summary>
        /// Two flags, both false on a new instance.
        /// </summary>
        [Serializable()]
        public struct Isset {
            public bool unknownServiceAddress;
            public bool newSessionId;
        }
    }
}
