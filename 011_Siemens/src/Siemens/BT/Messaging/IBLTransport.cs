/*
 * Dispatches incoming Thrift calls to a service object and defines the argument and result classes
 * those calls carry on the wire. ServiceProcessor.Process reads one message header, looks up a
 * process function registered under the message name, and hands it the sequence id and both
 * protocols. A name with no registered function is answered with an UnknownMethod exception
 * message. The argument and result classes share one pattern: setters raise a flag in an Isset
 * struct, Read fills properties from matching tagged fields and skips the rest, and Write emits
 * only flagged, non-null fields. Every Read and Write wraps its work in a recursion depth
 * increment and a matching decrement in a finally block.
 */
using System;

using Thrift;

using Thrift.Collections;


using System.Collections.Generic;

using Thrift.Protocol;

using Thrift.Transport;

namespace Siemens.BT.Messaging {
    internal sealed partial class IBLTransport {
        
        public sealed partial class ServiceProcessor : TProcessor {
            
            /// <summary>
            /// Every registered handler has this shape: the sequence id from the incoming header,
            /// so a reply can echo it, the protocol to read the arguments from, and the protocol to
            /// write the reply to.
            /// </summary>
            protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);
            
            /// <summary>
            /// Maps a message name to its handler and is filled in the constructor; assigning
            /// through the indexer under an existing key replaces the earlier handler instead of
            /// throwing.
            /// </summary>
            protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();
            
            /// <summary>
            /// Service implementation given at construction, kept for the registered process
            /// functions; Process itself never calls it.
            /// </summary>
            private IVersionedService handler;
            
            /// <summary>
            /// Registers three process functions under names taken from the string table.
            /// Dictionary lookups use the default string comparer, so a message is dispatched only
            /// when its name matches one of those strings exactly, including case. The handler is
            /// stored without a null check.
            /// </summary>
            public ServiceProcessor(IVersionedService handler) {
                this.handler = handler;
                this.processMap[StringTable.Get(1032880781)] = new ProcessFunction(this.ProcessGetInterfaceVersion);
                this.processMap[StringTable.Get(1032971640)] = new ProcessFunction(this.ProcessInvoke);
                this.processMap[StringTable.Get(1032971529)] = new ProcessFunction(this.ProcessOwInvoke);
            }
            
            /// <summary>
            /// Handles exactly one message per call. It returns true when the message was handled,
            /// including the unknown-name case, and false only when an IOException escapes;
            /// exceptions of any other type are not caught and reach the caller.
            /// </summary>
            public bool Process(TProtocol iprot, TProtocol oprot) {
                try {
                    TMessage msg = iprot.ReadMessageBegin();
                    ProcessFunction fn;
                    // TryGetValue sets fn to null when the name is not registered, and the check
                    // below relies on that.
                    this.processMap.TryGetValue(msg.Name, out fn);
                    if ((fn == null)) {
                        // The unknown call's argument struct is still read and discarded so the
                        // input ends at the next message boundary; without this the leftover bytes
                        // would be parsed as the next header.
                        TProtocolUtil.Skip(iprot, TType.Struct);
                        iprot.ReadMessageEnd();
                        // The error text wraps the requested method name between two pieces from
                        // the string table.
                        TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, (StringTable.Get(1032883110) 
                                        + (msg.Name + StringTable.Get(1032882755))));
                        // The reply reuses the request's name and sequence id with message type
                        // Exception, so the caller can match the failure to the request it sent.
                        oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
                        x.Write(oprot);
                        oprot.WriteMessageEnd();
                        // Flushing sends the exception reply at once instead of leaving it
                        // buffered while the caller waits for an answer.
                        oprot.Transport.Flush();
                        return true;
                    }
                    // The handler reads the rest of the message and writes any reply itself;
                    // Process adds nothing after it returns.
                    fn(msg.SeqID, iprot, oprot);
                }
                catch (System.IO.IOException ) {
                    // A transport failure while reading or writing gives false, which lets the
                    // caller tell a broken connection apart from a handled message.
                    return false;
                }
                return true;
            }
        }
        
        public sealed partial class ProtocolPair : System.IDisposable, IVersionedService {
            
            /// <summary>
            /// Protocol that messages are read from; the single-argument constructor makes it the
            /// same object as OutputProtocol.
            /// </summary>
            protected TProtocol InputProtocol;
            
            protected TProtocol OutputProtocol;
            
            /// <summary>
            /// Starts at zero; neither constructor sets it.
            /// </summary>
            protected int SequenceId;
            
            private bool disposed = false;
            
            /// <summary>
            /// Passes one protocol as both input and output, so reads and writes go through the
            /// same object.
            /// </summary>
            public ProtocolPair(TProtocol prot) 
                    : this(prot, prot) {
            }
            
            /// <summary>
            /// Stores both protocols as given, with no null checks.
            /// </summary>
            public ProtocolPair(TProtocol iprot, TProtocol oprot) {
                this.InputProtocol = iprot;
                this.OutputProtocol = oprot;
            }
            
            public void Dispose() {
                this.Dispose(true);
            }
        }
        
        /// <summary>
        /// Contract for the processor's handler: one call returns a version string, the other takes
        /// an InvokeRequest and returns an InvokeResult.
        /// </summary>
        public interface IVersionedService {
            String GetInterfaceVersion();
            InvokeResult Invoke(InvokeRequest invokeRequest);
        }
        
        /// <summary>
        /// Argument struct for the invoke call, holding one InvokeRequest at field id 1.
        /// </summary>
        [Serializable()]
        public sealed class invoke_args : TBase, TAbstractBase {
            
            private InvokeRequest _invokeRequest;
            
            /// <summary>
            /// Public presence flags; because it is a public field, callers can set or clear a flag
            /// directly and change what Write emits without touching the value.
            /// </summary>
            public Isset __isset;
            
            public invoke_args() {
            }
            
            public InvokeRequest Request {
                get {
                    return this._invokeRequest;
                }
                // Assigning Request marks it present even when the value is null; Write still
                // skips a null value, so assigning null sends nothing.
                set {
                    this.__isset.invokeRequest = true;
                    this._invokeRequest = value;
                }
            }
            
            /// <summary>
            /// Reads fields until the Stop marker. Field 1 with struct type becomes a fresh
            /// InvokeRequest; any other id, or field 1 with another wire type, is skipped so
            /// parsing goes on. If field 1 appears twice, the later one replaces the earlier.
            /// </summary>
            public void Read(TProtocol iprot) {
                // Raising the depth before nested reads lets the protocol bound how deeply structs
                // nest; the finally block keeps the counter balanced even when a read throws.
                iprot.IncrementRecursionDepth();
                try {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true) {
                        field = iprot.ReadFieldBegin();
                        if ((field.Type == TType.Stop)) {
                            break;
                        }
                        bool isRequestField = (field.ID == 1);
                        if (((isRequestField == true) 
                                    && (field.Type == TType.Struct))) {
                            this.Request = new InvokeRequest();
                            this.Request.Read(iprot);
                        }
                        else {
                            TProtocolUtil.Skip(iprot, field.Type);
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
            /// Writes the struct header, then field 1 only when the request is flagged and
            /// non-null, then the Stop marker. With nothing set, the output is an empty struct that
            /// Read turns back into an instance without a request.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try {
                    TField field = new TField();
                    TStruct struc = new TStruct(StringTable.Get(1032971576));
                    oprot.WriteStructBegin(struc);
                    if (((this.Request != null) 
                                && this.__isset.invokeRequest)) {
                        field.Name = StringTable.Get(1032971562);
                        field.Type = TType.Struct;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        this.Request.Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    // Stop is written even when no field was, because Read loops until it meets
                    // that marker.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// Builds the prefix from the string table, then the request label and the request's
            /// own ToString when it is present, then a closing parenthesis. With this single field
            /// the first flag is still true at its check, so no separator is ever appended.
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032971742));
                bool first = true;
                if (((this.Request != null) 
                            && this.__isset.invokeRequest)) {
                    if ((first == false)) {
                        sb.Append(StringTable.Get(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.Get(1032971761));
                    sb.Append(((this.Request == null) 
                                    ? StringTable.Get(1032882938) : this.Request.ToString()));
                }
                sb.Append(')');
                return sb.ToString();
            }
            
            /// <summary>
            /// Value type, so a new instance starts with every flag false, and copying __isset
            /// copies the flags with it.
            /// </summary>
            [Serializable()]
            public struct Isset {
                public bool invokeRequest;
            }
        }
        
        /// <summary>
        /// Result struct for the invoke call; the returned InvokeResult sits at field id 0, the id
        /// Thrift uses for a call's return value.
        /// </summary>
        [Serializable()]
        public sealed class invoke_result : TBase, TAbstractBase {
            
            private InvokeResult _success;
            
            public Isset __isset;
            
            public invoke_result() {
            }
            
            public InvokeResult Success {
                get {
                    return this._success;
                }
                set {
                    this.__isset.success = true;
                    this._success = value;
                }
            }
            
            /// <summary>
            /// Accepts only field 0 with struct type as Success; any other id or wire type is
            /// skipped, and a repeated field 0 replaces the earlier result.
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
                        bool isSuccessField = (field.ID == 0);
                        if (((isSuccessField == true) 
                                    && (field.Type == TType.Struct))) {
                            this.Success = new InvokeResult();
                            this.Success.Read(iprot);
                        }
                        else {
                            TProtocolUtil.Skip(iprot, field.Type);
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
            /// Success is written only when it is both flagged and non-null; otherwise only the
            /// header and Stop go out.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try {
                    TField field = new TField();
                    TStruct struc = new TStruct(StringTable.Get(1032971751));
                    oprot.WriteStructBegin(struc);
                    if ((this.__isset.success && (this.Success != null))) {
                        field.Name = StringTable.Get(1032882874);
                        field.Type = TType.Struct;
                        field.ID = 0;
                        oprot.WriteFieldBegin(field);
                        this.Success.Write(oprot);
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
            /// Renders the prefix, then the success label and the result's ToString when present,
            /// then a closing parenthesis.
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032971675));
                bool first = true;
                if ((this.Success != null) 
                            && this.__isset.success) {
                    if ((first == false)) {
                        sb.Append(StringTable.Get(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.Get(1032885574));
                    sb.Append(((this.Success == null) 
                                    ? StringTable.Get(1032882938) : this.Success.ToString()));
                }
                sb.Append(')');
                return sb.ToString();
            }
            
            [Serializable()]
            public struct Isset {
                public bool success;
            }
        }
        
        /// <summary>
        /// Argument struct for the version query, which carries no parameters.
        /// </summary>
        [Serializable()]
        public sealed class getInterfaceVersion_args : TBase, TAbstractBase {
            
            public getInterfaceVersion_args() {
            }
            
            /// <summary>
            /// Has no known fields, so every field before Stop is skipped; any payload sent under
            /// this name is accepted and thrown away.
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
                        TProtocolUtil.Skip(iprot, field.Type);
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally {
                    iprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// Writes only the struct header and the Stop marker.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try {
                    TStruct struc = new TStruct(StringTable.Get(1032885622));
                    oprot.WriteStructBegin(struc);
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            public override string ToString() {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032885525));
                sb.Append(')');
                return sb.ToString();
            }
        }
        
        /// <summary>
        /// Result struct carrying the interface version string at field id 0.
        /// </summary>
        [Serializable()]
        public sealed class getInterfaceVersion_result : TBase, TAbstractBase {
            
            private string _success;
            
            public Isset __isset;
            
            public getInterfaceVersion_result() {
            }
            
            public string Success {
                get {
                    return this._success;
                }
                set {
                    this.__isset.success = true;
                    this._success = value;
                }
            }
            
            /// <summary>
            /// Field 0 is taken only when its wire type is String and is read with ReadString, so
            /// it is decoded as text rather than kept as raw bytes.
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
                        bool isSuccessField = (field.ID == 0);
                        if (((isSuccessField == true) 
                                    && (field.Type == TType.String))) {
                            this.Success = iprot.ReadString();
                        }
                        else {
                            TProtocolUtil.Skip(iprot, field.Type);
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
            /// An empty string is still written; only a null value or an unset flag suppresses
            /// field 0.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try {
                    TField field = new TField();
                    TStruct struc = new TStruct(StringTable.Get(1032885557));
                    oprot.WriteStructBegin(struc);
                    if ((this.__isset.success && (this.Success != null))) {
                        field.Name = StringTable.Get(1032882874);
                        field.Type = TType.String;
                        field.ID = 0;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteString(this.Success);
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
            /// A present Success is appended as plain text: prefix, success label, the version
            /// string, then a closing parenthesis.
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032885718));
                bool first = true;
                if ((this.Success != null) 
                            && this.__isset.success) {
                    if ((first == false)) {
                        sb.Append(StringTable.Get(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.Get(1032885574));
                    sb.Append(this.Success);
                }
                sb.Append(')');
                return sb.ToString();
            }
            
            [Serializable()]
            public struct Isset {
                public bool success;
            }
        }
        
        /// <summary>
        /// Same layout as invoke_args, an InvokeRequest at field id 1, with only the struct name in
        /// Write differing.
        /// </summary>
        [Serializable()]
        public sealed class owinvoke_args : TBase, TAbstractBase {
            
            private InvokeRequest _invokeRequest;
            
            public Isset __isset;
            
            public owinvoke_args() {
            }
            
            public InvokeRequest Request {
                get {
                    return this._invokeRequest;
                }
                set {
                    this.__isset.invokeRequest = true;
                    this._invokeRequest = value;
                }
            }
            
            /// <summary>
            /// Applies the same rules as invoke_args: field 1 with struct type is read, anything
            /// else is skipped, and a repeat replaces the earlier request.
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
                        bool isRequestField = (field.ID == 1);
                        if (((isRequestField == true) 
                                    && (field.Type == TType.Struct))) {
                            this.Request = new InvokeRequest();
                            this.Request.Read(iprot);
                        }
                        else {
                            TProtocolUtil.Skip(iprot, field.Type);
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
            /// Writes field 1 only when the request is flagged and non-null, followed by the Stop
            /// marker.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try {
                    TField field = new TField();
                    TStruct struc = new TStruct(StringTable.Get(1032971696));
                    oprot.WriteStructBegin(struc);
                    if (((this.Request != null) 
                                && this.__isset.invokeRequest)) {
                        field.Name = StringTable.Get(1032971562);
                        field.Type = TType.Struct;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        this.Request.Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            public override string ToString() {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032971684));
                bool first = true;
                if (((this.Request != null) 
                            && this.__isset.invokeRequest)) {
                    if ((first == false)) {
                        sb.Append(StringTable.Get(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.Get(1032971761));
                    sb.Append(((this.Request == null) 
                                    ? StringTable.Get(1032882938) : this.Request.ToString()));
                }
                sb.Append(')');
                return sb.ToString();
            }
            
            [Serializable()]
            public struct Isset {
                public bool invokeRequest;
            }
        }
    }
}
