/*
 * Implements the Thrift wire layer for a registry service with four calls. It has a handler
 * contract, a client shell, a processor that dispatches incoming messages by name, and one
 * args/result struct pair per call. ServiceProcessor.Process reads a message header and looks up
 * the function registered for that name. It then hands that function the sequence id and both
 * protocols; if no function is registered, it answers with an error itself. Each args struct
 * carries at most one field, with ID 1, and each result struct carries at most one field, with ID
 * 0. Every Read skips fields it does not recognise, and every Read and Write brackets its work
 * with the protocol's recursion-depth counter.
 */
using Siemens.BT.Messaging;
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Messaging
{
    internal sealed partial class IBLServiceRegistry
    {
        public IBLServiceRegistry() { }

        /// <summary>
        /// ServiceProcessor receives an implementation of this contract in its constructor and
        /// keeps it as its handler.
        /// </summary>
        public interface IRegistryService
        {
            /// <summary>
            /// Takes no input, which matches getInterfaceVersion_args having no fields; the
            /// returned string travels as field 0 of getInterfaceVersion_result.
            /// </summary>
            string GetInterfaceVersion();

            /// <summary>
            /// This and the next two calls each take one data struct, sent as field 1 of its args
            /// struct. Each returns a struct sent as field 0 of its result struct.
            /// </summary>
            GetVersionResult GetVersion(GetVersionData data);

            GetServiceListResult GetServiceList(GetServiceListData data);

            GetCapabilitiesResult GetCapabilities(GetCapabilitiesData data);
        }

        public sealed partial class ServiceClient : IDisposable, IRegistryService
        {
            /// <summary>
            /// With one protocol, the same object is used both for reading and for writing.
            /// </summary>
            public ServiceClient(TProtocol prot) : this(prot, prot) { }

            /// <summary>
            /// Separate protocols allow input and output to use different transports or encodings.
            /// Neither argument is checked for null here.
            /// </summary>
            public ServiceClient(TProtocol iprot, TProtocol oprot)
            {
                InputProtocol = iprot;
                OutputProtocol = oprot;
            }


            /// <summary>
            /// Protocol used for reading; protected, so code in other parts of this partial class
            /// can reach it.
            /// </summary>
            protected TProtocol InputProtocol;
            protected TProtocol OutputProtocol;
            /// <summary>
            /// Integer sequence counter; as an int field it starts at 0.
            /// </summary>
            protected int SeqId;
            
            private bool _disposed;

            /// <summary>
            /// Forwards to Dispose(bool) with true, the usual dispose-pattern flag for an explicit
            /// call rather than finalization.
            /// </summary>
            public void Dispose() => Dispose(true);
        }

        public sealed partial class ServiceProcessor : TProcessor
        {
            /// <summary>
            /// Stores the handler without a null check and registers one ProcessFunction per
            /// service call, keyed by the call's wire name. Process matches incoming message names
            /// against these keys exactly. A key that differs from what clients send makes that
            /// call come back as an unknown-method error.
            /// </summary>
            public ServiceProcessor(IRegistryService handler) {
                _handler = handler;
                ProcessMap[StringTable.bnp(1032880781)] = GetInterfaceVersionProcess;
                ProcessMap[StringTable.bnp(1032854397)] = GetVersionProcess;
                ProcessMap[StringTable.bnp(1032854326)] = GetServiceListProcess;
                ProcessMap[StringTable.bnp(1032854519)] = GetCapabilitiesProcess;
            }

            /// <summary>
            /// Handles exactly one incoming message per call. It returns false only when an
            /// IOException surfaces, and true when the message was dispatched or answered with an
            /// error, so a serving loop can tell a transport failure from a handled message. Any
            /// exception other than IOException propagates to the caller.
            /// </summary>
            public bool Process(TProtocol iprot, TProtocol oprot) {
                try {
                    TMessage msg = iprot.ReadMessageBegin();
                    ProcessFunction fn;
                    // TryGetValue leaves fn null when the name is not registered, and the null
                    // check below relies on that.
                    ProcessMap.TryGetValue(msg.Name, out fn);
                    if (fn == null)
                    {
                        // The unread argument struct has to be skipped and the message end
                        // consumed. This leaves the input positioned at the start of the next
                        // message before the error reply is written.
                        TProtocolUtil.Skip(iprot, TType.Struct);
                        iprot.ReadMessageEnd();
                        // The error text is built from two fixed pieces placed around the received
                        // method name.
                        TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.bnp(1032883110) + msg.Name + StringTable.bnp(1032882755));
                        // The reply reuses the received name and SeqID with message type
                        // Exception, so the client can match the error to the call it made.
                        oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
                        x.Write(oprot);
                        oprot.WriteMessageEnd();
                        // Flushing sends the error reply immediately. Returning true tells the
                        // caller the message was handled and the connection can keep serving.
                        oprot.Transport.Flush();
                        return true;
                    }
                    else {
                        // The registered function receives the sequence id and both protocols. On
                        // this path Process itself does not read the message end or write
                        // anything.
                        fn(msg.SeqID, iprot, oprot);
                    }
                }
                catch (System.IO.IOException)
                {
                    // An IOException from reading or writing ends processing with false, and no
                    // reply is attempted.
                    return false;
                }
                return true;
            }

            private IRegistryService _handler;
            /// <summary>
            /// Shared signature for every entry in ProcessMap: sequence id of the request, then
            /// input and output protocol.
            /// </summary>
            protected delegate void ProcessFunction(int seqId, TProtocol iprot, TProtocol oprot);
            /// <summary>
            /// Filled once by the constructor; it is a protected mutable dictionary, so entries can
            /// be added or replaced later.
            /// </summary>
            protected Dictionary<string, ProcessFunction> ProcessMap = new Dictionary<string, ProcessFunction>();
        }

        /// <summary>
        /// Argument wrapper for the GetCapabilities call, with its single data struct at field ID
        /// 1.
        /// </summary>
        [Serializable]
        public sealed class getCapabilities_args : TBase, TAbstractBase
        {
            public getCapabilities_args() { }

            /// <summary>
            /// Marks the field as set even when value is null. Write also requires a non-null
            /// value, so after Data(null) the isset flag is true but no field 1 is written.
            /// </summary>
            public void Data(GetCapabilitiesData value) {
                __isset.data = true;
                _data = value;
            }

            /// <summary>
            /// Returns the last value passed to the setter, or null if none was set.
            /// </summary>
            public GetCapabilitiesData Data() => _data;

            /// <summary>
            /// Records which optional fields were assigned. The field is public, so callers can
            /// clear the flag without touching the value.
            /// </summary>
            [Serializable]
            public struct Isset { public bool data; }

            public Isset __isset;

            /// <summary>
            /// Reads fields until the Stop marker. For example, a stream holding field 1 as a
            /// struct followed by Stop yields a populated Data with the isset flag true. If field 1
            /// arrives with type I32 instead, it is skipped, leaving Data null and the flag false.
            /// </summary>
            public void Read(TProtocol iprot) {
                iprot.IncrementRecursionDepth();
                try {
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        TField field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }

                        // If field 1 appears twice, each occurrence allocates a new object through
                        // the setter, so the last one read wins.
                        if (field.ID == 1)
                        {
                            if (field.Type == TType.Struct)
                            {
                                Data(new GetCapabilitiesData());
                                Data().Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                        }
                        else
                        {
                            // Unknown field IDs are skipped by type rather than rejected, so a
                            // peer that sends extra fields can still be read.
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    // Runs in finally so the depth counter is restored even when a nested read
                    // throws.
                    iprot.DecrementRecursionDepth();
                }
            }

            private GetCapabilitiesData _data;

            /// <summary>
            /// Emits the struct header, field 1 only when it is both flagged and non-null, then the
            /// Stop marker and the struct end.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct(StringTable.bnp(1032854458));
                    oprot.WriteStructBegin(struc);
                    TField field;
                    field = default(TField);
                    if (Data() != null && __isset.data)
                    {
                        field.Name = StringTable.bnp(1032886433);
                        field.Type = TType.Struct;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        Data().Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    // The Stop marker is written even when no field was emitted; the reader's loop
                    // depends on it to terminate.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Produces the fixed prefix, the data part only when set and non-null, then ')'. With
            /// nothing set, the result is the prefix followed directly by ')'.
            /// </summary>
            public override string ToString() {
                StringBuilder sb = new StringBuilder(StringTable.bnp(1032854101));
                bool first = true;
                if (Data() != null && __isset.data)
                {
                    if (!first)
                    {
                        sb.Append(StringTable.bnp(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.bnp(1032887135));
                    sb.Append(Data() == null ? StringTable.bnp(1032882938) : Data().ToString());
                }
                sb.Append(')');
                return sb.ToString();
            }
        }

        /// <summary>
        /// Result wrapper for GetCapabilities; the returned struct travels as field ID 0.
        /// </summary>
        [Serializable]
        public sealed class getCapabilities_result : TBase, TAbstractBase
        {
            public getCapabilities_result() { }

            /// <summary>
            /// As with the args setter, passing null sets the flag, but Write will still emit no
            /// field.
            /// </summary>
            public void Success(GetCapabilitiesResult value) {
                __isset.success = true;
                _success = value;
            }

            public GetCapabilitiesResult Success() => _success;

            [Serializable]
            public struct Isset { public bool success; }

            public Isset __isset;

            /// <summary>
            /// Same decoding loop as the args structs, but it looks for field 0 as a struct. Any
            /// other ID, or field 0 with another type, is skipped.
            /// </summary>
            public void Read(TProtocol iprot) {
                iprot.IncrementRecursionDepth();
                try {
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        TField field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }

                        if (field.ID == 0)
                        {
                            if (field.Type == TType.Struct)
                            {
                                // A fresh result object is created before reading, so a repeated
                                // field 0 replaces the earlier value.
                                Success(new GetCapabilitiesResult());
                                Success().Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            private GetCapabilitiesResult _success;

            /// <summary>
            /// Writes field 0 only when flagged and non-null. An unset result therefore serialises
            /// as just header, Stop and end.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct(StringTable.bnp(1032854129));
                    oprot.WriteStructBegin(struc);
                    TField field;
                    field = default(TField);
                    if (__isset.success && Success() != null)
                    {
                        field.Name = StringTable.bnp(1032882874);
                        field.Type = TType.Struct;
                        field.ID = 0;
                        oprot.WriteFieldBegin(field);
                        Success().Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Same layout as the args ToString: prefix, optional success part, then ')'.
            /// </summary>
            public override string ToString() {
                StringBuilder sb = new StringBuilder(StringTable.bnp(1032854126));
                bool first = true;
                if (Success() != null && __isset.success)
                {
                    if (!first)
                    {
                        sb.Append(StringTable.bnp(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.bnp(1032885574));
                    sb.Append(Success() == null ? StringTable.bnp(1032882938) : Success().ToString());
                }
                sb.Append(')');
                return sb.ToString();
            }
        }

        /// <summary>
        /// Argument wrapper for GetInterfaceVersion, which has no fields.
        /// </summary>
        [Serializable]
        public sealed class getInterfaceVersion_args : TBase, TAbstractBase
        {
            public getInterfaceVersion_args() { }

            /// <summary>
            /// Since the call takes no arguments, every field found before Stop is skipped
            /// regardless of ID or type.
            /// </summary>
            public void Read(TProtocol iprot) {
                iprot.IncrementRecursionDepth();
                try
                {
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        TField field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }

                        TProtocolUtil.Skip(iprot, field.Type);
                        // ReadFieldEnd is still called for each skipped field, which keeps the
                        // protocol's field framing balanced.
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Writes an empty struct: header, Stop marker and end, so a reader loop ends at once.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct(StringTable.bnp(1032885622));
                    oprot.WriteStructBegin(struc);
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Always yields the fixed prefix followed by ')', since there is nothing else to show.
            /// </summary>
            public override string ToString() {
                StringBuilder sb = new StringBuilder(StringTable.bnp(1032885525));
                sb.Append(')');
                return sb.ToString();
            }
        }

        /// <summary>
        /// Result wrapper for GetInterfaceVersion; unlike the other results, its field 0 holds a
        /// plain string, not a nested struct.
        /// </summary>
        [Serializable]
        public sealed class getInterfaceVersion_result : TBase, TAbstractBase
        {
            public getInterfaceVersion_result() { }

            public void Success(string value) {
                __isset.success = true;
                _success = value;
            }

            public string Success() => _success;

            [Serializable]
            public struct Isset { public bool success; }

            public Isset __isset;

            public void Read(TProtocol iprot) {
                iprot.IncrementRecursionDepth();
                try {
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        TField field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }

                        // Field 0 is accepted only with type String; read with ReadString, it
                        // needs no nested Read call.
                        if (field.ID == 0)
                        {
                            if (field.Type == TType.String)
                            {
                                Success(iprot.ReadString());
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            private string _success;

            /// <summary>
            /// A null string is not written even if flagged, because both conditions are checked
            /// before field 0 is emitted.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct(StringTable.bnp(1032885557));
                    oprot.WriteStructBegin(struc);
                    TField field;
                    field = default(TField);
                    if (__isset.success && Success() != null)
                    {
                        field.Name = StringTable.bnp(1032882874);
                        field.Type = TType.String;
                        field.ID = 0;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteString(Success());
                        oprot.WriteFieldEnd();
                    }
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Inside the guarded branch the string is known to be non-null, so it is appended as
            /// is.
            /// </summary>
            public override string ToString() {
                StringBuilder sb = new StringBuilder(StringTable.bnp(1032885718));
                bool first = true;
                if (Success() != null && __isset.success)
                {
                    if (!first)
                    {
                        sb.Append(StringTable.bnp(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.bnp(1032885574));
                    sb.Append(Success());
                }
                sb.Append(')');
                return sb.ToString();
            }
        }

        /// <summary>
        /// Argument wrapper for GetServiceList; same layout and rules as getCapabilities_args,
        /// carrying GetServiceListData at field 1.
        /// </summary>
        [Serializable]
        public sealed class getServiceList_args : TBase, TAbstractBase
        {
            public getServiceList_args() { }

            /// <summary>
            /// Sets the flag together with the value; Data(null) leaves the flag true but produces
            /// no field on Write.
            /// </summary>
            public void Data(GetServiceListData value) {
                __isset.data = true;
                _data = value;
            }

            public GetServiceListData Data() => _data;

            [Serializable]
            public struct Isset { public bool data; }

            public Isset __isset;

            /// <summary>
            /// Accepts only field 1 typed as a struct. Other IDs, or field 1 with another type, are
            /// skipped and leave the value unset.
            /// </summary>
            public void Read(TProtocol iprot) {
                iprot.IncrementRecursionDepth();
                try
                {
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        TField field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }

                        if (field.ID == 1)
                        {
                            if (field.Type == TType.Struct)
                            {
                                Data(new GetServiceListData());
                                Data().Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            private GetServiceListData _data;

            /// <summary>
            /// Field 1 is written only when set and non-null, then the Stop marker that ends the
            /// reader's loop.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct(StringTable.bnp(1032854028));
                    oprot.WriteStructBegin(struc);
                    TField field;
                    field = default(TField);
                    if (Data() != null && __isset.data)
                    {
                        field.Name = StringTable.bnp(1032886433);
                        field.Type = TType.Struct;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        Data().Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            public override string ToString() {
                StringBuilder sb = new StringBuilder(StringTable.bnp(1032854054));
                bool first = true;
                if (Data() != null && __isset.data)
                {
                    if (!first)
                    {
                        sb.Append(StringTable.bnp(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.bnp(1032887135));
                    sb.Append(Data() == null ? StringTable.bnp(1032882938) : Data().ToString());
                }
                sb.Append(')');
                return sb.ToString();
            }
        }

        /// <summary>
        /// Result wrapper for GetServiceList; the returned GetServiceListResult travels as field 0.
        /// </summary>
        [Serializable]
        public sealed class getServiceList_result : TBase, TAbstractBase
        {
            public getServiceList_result() { }

            public void Success(GetServiceListResult value) {
                __isset.success = true;
                _success = value;
            }

            public GetServiceListResult Success() => _success;

            [Serializable]
            public struct Isset { public bool success; }

            public Isset __isset;

            /// <summary>
            /// Reads field 0 as a struct into a newly allocated result; anything else is skipped.
            /// </summary>
            public void Read(TProtocol iprot) {
                iprot.IncrementRecursionDepth();
                try {
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        TField field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }

                        if (field.ID == 0)
                        {
                            if (field.Type == TType.Struct)
                            {
                                Success(new GetServiceListResult());
                                Success().Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            private GetServiceListResult _success;

            /// <summary>
            /// Emits field 0 only when the success value is both flagged and non-null.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct(StringTable.bnp(1032854209));
                    oprot.WriteStructBegin(struc);
                    TField field;
                    field = default(TField);
                    if (__isset.success && Success() != null)
                    {
                        field.Name = StringTable.bnp(1032882874);
                        field.Type = TType.Struct;
                        field.ID = 0;
                        oprot.WriteFieldBegin(field);
                        Success().Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            public override string ToString() {
                StringBuilder sb = new StringBuilder(StringTable.bnp(1032854269));
                bool first = true;
                if (Success() != null && __isset.success)
                {
                    if (!first)
                    {
                        sb.Append(StringTable.bnp(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.bnp(1032885574));
                    sb.Append(Success() == null ? StringTable.bnp(1032882938) : Success().ToString());
                }
                sb.Append(')');
                return sb.ToString();
            }
        }

        /// <summary>
        /// Argument wrapper for GetVersion, carrying GetVersionData at field 1 with the same rules
        /// as the other args structs.
        /// </summary>
        [Serializable]
        public sealed class getVersion_args : TBase, TAbstractBase
        {
            public getVersion_args() { }

            public void Data(GetVersionData value) {
                __isset.data = true;
                _data = value;
            }

            public GetVersionData Data() => _data;

            [Serializable]
            public struct Isset { public bool data; }

            public Isset __isset;

            /// <summary>
            /// A repeated field 1 replaces the earlier value, and a mistyped field 1 is skipped and
            /// leaves Data null.
            /// </summary>
            public void Read(TProtocol iprot) {
                iprot.IncrementRecursionDepth();
                try {
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        TField field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }

                        if (field.ID == 1)
                        {
                            if (field.Type == TType.Struct)
                            {
                                Data(new GetVersionData());
                                Data().Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            private GetVersionData _data;

            /// <summary>
            /// The struct header, optional field 1, Stop and end are written in that order. Readers
            /// rely on the Stop marker to stop their loop.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct(StringTable.bnp(1032854170));
                    oprot.WriteStructBegin(struc);
                    TField field;
                    field = default(TField);
                    if (Data() != null && __isset.data)
                    {
                        field.Name = StringTable.bnp(1032886433);
                        field.Type = TType.Struct;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        Data().Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            public override string ToString() {
                StringBuilder sb = new StringBuilder(StringTable.bnp(1032854192));
                bool first = true;
                if (Data() != null && __isset.data)
                {
                    if (!first)
                    {
                        sb.Append(StringTable.bnp(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.bnp(1032887135));
                    sb.Append(Data() == null ? StringTable.bnp(1032882938) : Data().ToString());
                }
                sb.Append(')');
                return sb.ToString();
            }
        }

        /// <summary>
        /// Result wrapper for GetVersion; the returned GetVersionResult travels as field 0.
        /// </summary>
        [Serializable]
        public sealed class getVersion_result : TBase, TAbstractBase
        {
            public getVersion_result() { }

            public void Success(GetVersionResult value) {
                __isset.success = true;
                _success = value;
            }

            public GetVersionResult Success() => _success;

            [Serializable]
            public struct Isset { public bool success; }

            public Isset __isset;

            /// <summary>
            /// Same decoding as the other struct-valued results: field 0 as a struct is read into a
            /// new object, and every other field is skipped.
            /// </summary>
            public void Read(TProtocol iprot) {
                iprot.IncrementRecursionDepth();
                try
                {
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        TField field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }

                        if (field.ID == 0)
                        {
                            if (field.Type == TType.Struct)
                            {
                                Success(new GetVersionResult());
                                Success().Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            private GetVersionResult _success;

            /// <summary>
            /// Writes field 0 only when both flagged and non-null. The recursion depth is
            /// decremented in finally, even if a nested write throws.
            /// </summary>
            public void Write(TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct(StringTable.bnp(1032854183));
                    oprot.WriteStructBegin(struc);
                    TField field;
                    field = default(TField);
                    if (__isset.success && Success() != null)
                    {
                        field.Name = StringTable.bnp(1032882874);
                        field.Type = TType.Struct;
                        field.ID = 0;
                        oprot.WriteFieldBegin(field);
                        Success().Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Output is the prefix, the success part only when set and non-null, then ')'.
            /// </summary>
            public override string ToString() {
                StringBuilder sb = new StringBuilder(StringTable.bnp(1032971615));
                bool first = true;
                if (Success() != null && __isset.success)
                {
                    if (!first)
                    {
                        sb.Append(StringTable.bnp(1032881985));
                    }
                    first = false;
                    sb.Append(StringTable.bnp(1032885574));
                    sb.Append(Success() == null ? StringTable.bnp(1032882938) : Success().ToString());
                }
                sb.Append(')');
                return sb.ToString();
            }
        }
    }
}
