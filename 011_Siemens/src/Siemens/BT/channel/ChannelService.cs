/*
 * Defines the wire contract for a channel service over Apache Thrift: a client class, a
 * server-side dispatcher, one argument struct and one result struct for each remote operation, and
 * the IChannelService interface that lists those 24 operations. On the server, Processor.Process
 * reads a message header and looks its name up in a dictionary of handler delegates. It then
 * either invokes the handler with the message's sequence ID or answers with an UnknownMethod
 * exception. Each _args and _result class turns its fields into numbered Thrift fields in Write
 * and rebuilds them in Read, skipping IDs or wire types it does not expect. A per-struct Isset
 * value records which fields were assigned, and Write and ToString use it to tell an absent field
 * from one holding a default. Every Read and Write wraps its work in IncrementRecursionDepth and
 * DecrementRecursionDepth inside try/finally, so nested structs share one depth counter on the
 * protocol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.channel
{
  internal sealed partial class ChannelService {
    public partial class ServiceClient : System.IDisposable, ChannelService.IChannelService {
      /// <summary>
      /// Protocol that replies are read from. With the one-argument constructor it is the same
      /// object as OutputProtocol, so reads and writes go through one transport.
      /// </summary>
      protected TProtocol InputProtocol;
      /// <summary>
      /// Protocol that outgoing calls are written to. It is stored exactly as passed in; nothing in
      /// the constructors opens, checks or wraps it.
      /// </summary>
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Sequence number for outgoing calls; as an int field it starts at 0. Process on the server
      /// side copies each incoming SeqID into its reply, and that echoed number is what lets a
      /// caller pair a reply with the call it made.
      /// </summary>
      protected int SeqId;
      private bool isDisposed;
      /// <summary>
      /// Single-protocol form: passes prot as both input and output. An example is one binary
      /// protocol over one socket that carries calls out and replies back.
      /// </summary>
      public ServiceClient(TProtocol prot) : this(prot, prot) {
      }
      /// <summary>
      /// Stores both protocols as given, without null checks. Nothing here opens a transport, so
      /// the caller has to supply protocols whose transports are already usable.
      /// </summary>
      public ServiceClient(TProtocol iprot, TProtocol oprot) {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }
      /// <summary>
      /// Public IDisposable entry point. It forwards to the Dispose(bool) overload with true, which
      /// in the standard dispose pattern is the explicit-disposal path as opposed to finalization.
      /// </summary>
      public void Dispose() {
        Dispose(true);
      }
    }
    public partial class Processor : TProcessor {
      /// <summary>
      /// Service implementation supplied at construction. It is stored without a null check, so a
      /// null handler is accepted here.
      /// </summary>
      private ChannelService.IChannelService iface;
      /// <summary>
      /// Maps the method name from a message header to the delegate that handles it. Process only
      /// reads from it. A plain Dictionary with the default string comparer matches names by exact,
      /// case-sensitive ordinal comparison.
      /// </summary>
      protected Dictionary<string, ChannelService.Processor.ProcessFunction> processMap = new Dictionary<string, ChannelService.Processor.ProcessFunction>();
      /// <summary>
      /// Fills processMap with 24 entries, the same count as the IChannelService operations.
      /// Because indexer assignment replaces an existing key, two registrations under the same name
      /// would keep only the later handler and throw nothing.
      /// </summary>
      public Processor(ChannelService.IChannelService handler) {
        iface = handler;
        // The key must equal, character for character, the method name a client writes into its
        // message header. If it does not, Process treats the call as unknown.
        processMap[StringTable.bnp(1032880781)] = new ChannelService.Processor.ProcessFunction(fdl);
        processMap[StringTable.bnp(1032959231)] = new ChannelService.Processor.ProcessFunction(fdm);
        processMap[StringTable.bnp(1032959162)] = new ChannelService.Processor.ProcessFunction(fdn);
        processMap[StringTable.bnp(1032959863)] = new ChannelService.Processor.ProcessFunction(fdo);
        processMap[StringTable.bnp(1032959800)] = new ChannelService.Processor.ProcessFunction(fdp);
        processMap[StringTable.bnp(1032872230)] = new ChannelService.Processor.ProcessFunction(fdq);
        processMap[StringTable.bnp(1032872215)] = new ChannelService.Processor.ProcessFunction(fdr);
        processMap[StringTable.bnp(1032959943)] = new ChannelService.Processor.ProcessFunction(fds);
        processMap[StringTable.bnp(1032959872)] = new ChannelService.Processor.ProcessFunction(fdu);
        processMap[StringTable.bnp(1032959575)] = new ChannelService.Processor.ProcessFunction(fdv);
        processMap[StringTable.bnp(1032959494)] = new ChannelService.Processor.ProcessFunction(fdw);
        processMap[StringTable.bnp(1032959735)] = new ChannelService.Processor.ProcessFunction(fdx);
        processMap[StringTable.bnp(1032959650)] = new ChannelService.Processor.ProcessFunction(fdy);
        processMap[StringTable.bnp(1032958307)] = new ChannelService.Processor.ProcessFunction(fdz);
        processMap[StringTable.bnp(1032958264)] = new ChannelService.Processor.ProcessFunction(fea);
        processMap[StringTable.bnp(1032958461)] = new ChannelService.Processor.ProcessFunction(feb);
        processMap[StringTable.bnp(1032958398)] = new ChannelService.Processor.ProcessFunction(fec);
        processMap[StringTable.bnp(1032958079)] = new ChannelService.Processor.ProcessFunction(fed);
        processMap[StringTable.bnp(1032957994)] = new ChannelService.Processor.ProcessFunction(fee);
        processMap[StringTable.bnp(1032958183)] = new ChannelService.Processor.ProcessFunction(fef);
        processMap[StringTable.bnp(1032958116)] = new ChannelService.Processor.ProcessFunction(feg);
        processMap[StringTable.bnp(1032958841)] = new ChannelService.Processor.ProcessFunction(feh);
        processMap[StringTable.bnp(1032958770)] = new ChannelService.Processor.ProcessFunction(fei);
        // Last registration. An operation that is added to the service needs a key and a handler
        // here as well, or Process answers its calls with UnknownMethod.
        processMap[StringTable.bnp(1032958971)] = new ChannelService.Processor.ProcessFunction(fej);
      }
      /// <summary>
      /// Handles one incoming message: it reads the header, dispatches by name and reports whether
      /// serving should continue. True means a message was consumed, either dispatched or rejected.
      /// False means an IOException broke the transport. Other exceptions, such as protocol errors
      /// or whatever a handler throws, are not caught and reach the caller.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot) {
        try {
          // Consumes only the message header (name, type and sequence ID). The argument struct
          // that follows is left in the stream for the handler, or for the skip below.
          TMessage msg = iprot.ReadMessageBegin();
          ChannelService.Processor.ProcessFunction fn;
          // TryGetValue sets fn to null when the name is not registered, and the null test that
          // follows relies on that.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            // Discards the unknown call's argument struct so the input lands on the next message
            // boundary. Without this step the leftover argument bytes would be parsed as the next
            // message header.
            TProtocolUtil.Skip(iprot, TType.Struct);
            // Finishes the incoming message before any reply is written, keeping the input side
            // balanced even though the call is rejected.
            iprot.ReadMessageEnd();
            // Builds an UnknownMethod error whose text places the received name between two
            // strings from the table.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.bnp(1032883110) + msg.Name + StringTable.bnp(1032882755));
            // The reply reuses the incoming name and SeqID with message type Exception, so the
            // caller can pair the error with its pending call. For example, a call sent with SeqID
            // 7 gets back an Exception message tagged 7.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            // Flushing pushes the error out. With a buffered or framed transport the reply would
            // otherwise stay in the buffer and the caller would wait.
            oprot.Transport.Flush();
            // Returning true keeps the server loop running after an unknown method, since the
            // stream is still aligned.
            return true;
          }
          // On this path Process itself reads no arguments and writes no reply. Both are left to
          // the registered handler, which receives the sequence ID and both protocols.
          fn.Invoke(msg.SeqID, iprot, oprot);
        } catch (IOException) {
          // An IOException means the transport failed mid-message. Returning false tells the
          // caller to stop serving this connection instead of reading a broken stream.
          return false;
        }
        // Reached after a handler returns normally.
        return true;
      }
      /// <summary>
      /// Signature that every registered handler must have: the message's sequence ID, then the
      /// input and output protocols, in that order.
      /// </summary>
      protected delegate void ProcessFunction(int seqId, TProtocol iprot, TProtocol oprot);
    }
    #region countConfiguredDevices
    /// <summary>
    /// Argument struct for the countConfiguredDevices call, with a single string field, ID 1, for
    /// the auth token. The client fills it through the setter and Write; the server rebuilds it
    /// with Read. The field ID and wire type must therefore agree on both ends.
    /// </summary>
    [Serializable]
    public sealed class countConfiguredDevices_args : TBase, TAbstractBase {
      /// <summary>
      /// Backing store for field 1. It stays null until SetAuthToken or Read assigns it.
      /// </summary>
      private string _authToken;
      /// <summary>
      /// Presence flags. Write and ToString test them, and because the field is public a caller can
      /// raise or clear a flag directly without touching the value.
      /// </summary>
      public countConfiguredDevices_args.Isset __isset;
      public countConfiguredDevices_args() {
      }
      /// <summary>
      /// Returns the stored value without looking at the flag, so an absent token and an explicit
      /// null both come back as null.
      /// </summary>
      public string GetAuthToken() {
        return _authToken;
      }
      /// <summary>
      /// The flag is raised before the value is stored, even when value is null. Write still leaves
      /// a null token out because it tests both the flag and the value.
      /// </summary>
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Rebuilds the struct from iprot by reading field headers until a Stop marker. Flags are
      /// only ever raised here, never cleared, so reading into a reused instance keeps flags left
      /// over from earlier data.
      /// </summary>
      public void Read(TProtocol iprot) {
        // Adds one level to the protocol's nesting counter, which the Thrift library uses to
        // refuse input nested too deeply. The matching decrement sits in finally, so an exception
        // mid-read cannot leave the counter raised.
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            // Each header carries the field's numeric ID and wire type. Matching below uses only
            // those two values, never the field name.
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            // Only ID 1 with wire type String is accepted. For example, a peer that sends ID 1 as
            // I32 has that value skipped, so the token stays null and __isset.authToken stays
            // false.
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              // Unknown IDs are skipped rather than rejected, so a sender whose struct has extra
              // fields still decodes here.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            // Closes every field, whether read or skipped, before the next header. If ID 1 appears
            // twice, the later token overwrites the earlier one.
            iprot.ReadFieldEnd();
          }
          // Reached only after a Stop header has ended the loop.
          iprot.ReadStructEnd();
        }
        finally {
          iprot.DecrementRecursionDepth();
        }
      }
      /// <summary>
      /// Serializes to oprot in ascending field-ID order and finishes with Stop. The token is
      /// written only when it is both flagged and non-null, so SetAuthToken(null) produces a struct
      /// with no fields at all.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          // The struct name comes from the string table. Read never checks it.
          TStruct struc = new TStruct(StringTable.bnp(1032958552));
          oprot.WriteStructBegin(struc);
          TField field;
          // A single TField value is reused for every field. Each branch sets Name, Type and ID
          // before calling WriteFieldBegin.
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            // The short cast matches the type of TField.ID. This number is what the reader's
            // field.ID == 1 test compares against.
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          // The Stop marker is what ends the reader's loop. Without it the peer would read the
          // following bytes as another field header.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally {
          oprot.DecrementRecursionDepth();
        }
      }
      /// <summary>
      /// Builds a debug string: the opening text from the table, each present field with its label,
      /// and then ')'. With no token set, the result is just the opening text followed by ')'.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032958586));
        // first keeps the separator out of the position before the first printed field. The token
        // is this struct's only field, so when it prints it is always first.
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      /// <summary>
      /// One flag per field. All flags are false in a new instance because the struct is
      /// zero-initialized.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }

    /// <summary>
    /// Result struct for countConfiguredDevices: field 0 is an I32 count. There is no exception
    /// field, so this struct can carry either the count or nothing.
    /// </summary>
    [Serializable]
    public sealed class countConfiguredDevices_result : TBase, TAbstractBase {
      /// <summary>
      /// Defaults to 0. Through GetSuccess alone, a reply without field 0 and a reply with a count
      /// of 0 look the same; __isset.success tells them apart.
      /// </summary>
      private int _success;
      public countConfiguredDevices_result.Isset __isset;
      public countConfiguredDevices_result() {
      }
      public int GetSuccess() {
        return _success;
      }
      /// <summary>
      /// Raises the flag and stores the count. Write relies on the flag alone for this int.
      /// </summary>
      public void SetSuccess(int value) {
        __isset.success = true;
        _success = value;
      }
      /// <summary>
      /// Reads until Stop and keeps only ID 0 with type I32; everything else is skipped. The return
      /// value occupies field 0, which is why numbering starts at 0 here but at 1 in the argument
      /// struct.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            // For example, ID 0 arriving as I64 goes to the skip branch, so GetSuccess still
            // returns 0 and the flag stays false.
            if (field.ID == 0) {
              if (field.Type == TType.I32) {
                SetSuccess(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes field 0 whenever the flag is up, including a count of 0, because an int has no null
      /// to test. An unflagged count is left off the wire.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032958493));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.I32;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetSuccess());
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
      /// Debug string of the count. StringBuilder.Append(int) formats the number using the current
      /// culture.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032958497));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }
      /// <summary>
      /// Single flag for field 0.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool success;
      }
    }
    #endregion
    #region countConnectedDevices
    /// <summary>
    /// Argument struct for countConnectedDevices. It has the same single-field shape as the
    /// configured-devices arguments: the token as string field 1.
    /// </summary>
    [Serializable]
    public sealed class countConnectedDevices_args : TBase, TAbstractBase {
      private string _authToken;
      public countConnectedDevices_args.Isset __isset;
      public countConnectedDevices_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      /// <summary>
      /// Raises __isset.authToken even for null. That matters to code that reads the flag directly,
      /// while Write additionally requires a non-null value.
      /// </summary>
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Accepts field 1 only as a string and skips every other ID or mismatched type. The
      /// try/finally keeps the depth counter balanced when the input is malformed.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Emits field 1 only for a flagged, non-null token, then the Stop marker.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032958662));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
      /// Debug form: opening text, the optional token part, then ')'. The token is printed as plain
      /// text when present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032958695));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      /// <summary>
      /// Presence flag for the token, false until a setter or Read raises it.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }

    /// <summary>
    /// Result for countConnectedDevices: an I32 count as field 0, with no exception field.
    /// </summary>
    [Serializable]
    public sealed class countConnectedDevices_result : TBase, TAbstractBase {
      /// <summary>
      /// 0 by default, so check __isset.success before treating a 0 as a real count.
      /// </summary>
      private int _success;
      public countConnectedDevices_result.Isset __isset;
      public countConnectedDevices_result() {
      }
      public int GetSuccess() {
        return _success;
      }
      public void SetSuccess(int value) {
        __isset.success = true;
        _success = value;
      }
      /// <summary>
      /// Takes ID 0 only when it is typed I32. Any other ID or type is skipped and leaves the count
      /// unset.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.I32) {
                SetSuccess(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Field 0 is written on the flag alone. For example, SetSuccess(0) produces a field holding
      /// 0, while a fresh instance writes only Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032958601));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.I32;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetSuccess());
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
      /// Prints the count only when it is flagged; otherwise the output is just the opening text
      /// and ')'.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032958636));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        /// <summary>
        /// Set by SetSuccess or by Read on a well-typed field 0; nothing here resets it.
        /// </summary>
        public bool success;
      }
    }
    #endregion
    #region decrementValue
    /// <summary>
    /// Arguments for decrementValue: the token (ID 1, string), the key (ID 2, I32) and the write
    /// priority (ID 3, sent as I32 but held as the Write_Priority enum). Read dispatches on the ID
    /// with a switch, and each case also checks the wire type before reading.
    /// </summary>
    [Serializable]
    public sealed class decrementValue_args : TBase, TAbstractBase {
      private string _authToken;
      /// <summary>
      /// Int key, 0 by default, so __isset.key is what tells a sent 0 from an absent key.
      /// </summary>
      private int _key;
      /// <summary>
      /// Enum value held as received. A C# cast from int does no validation, so a number with no
      /// named member is kept and written back unchanged.
      /// </summary>
      private Siemens.BT.Type.Write_Priority _writePriority;
      public decrementValue_args.Isset __isset;
      public decrementValue_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetKey() {
        return _key;
      }
      /// <summary>
      /// Raises the key flag so that Write emits field 2 even when the key is 0.
      /// </summary>
      public void SetKey(int value) {
        __isset.key = true;
        _key = value;
      }
      public Siemens.BT.Type.Write_Priority GetWritePriority() {
        return _writePriority;
      }
      public void SetWritePriority(Siemens.BT.Type.Write_Priority value) {
        __isset.writePriority = true;
        _writePriority = value;
      }
      /// <summary>
      /// Reads until Stop, routing IDs 1 to 3 through the switch. Any other ID falls to default and
      /// is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            // Each case tests the wire type before reading. A mismatch skips only that value, so
            // one wrongly typed field does not affect the others.
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                // The cast performs no range check. For example, 99 on the wire becomes
                // (Write_Priority)99 with the flag raised.
                SetWritePriority((Siemens.BT.Type.Write_Priority)iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes fields 1, 2 and 3 in order, each only when flagged (the token must also be
      /// non-null), then Stop. A lowered flag removes that field from the wire entirely; no default
      /// is sent in its place.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961392));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          // There is no null test for the int key; the flag alone decides whether field 2 is
          // written.
          if (__isset.key) {
            field.Name = StringTable.bnp(1032848945);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetKey());
            oprot.WriteFieldEnd();
          }
          if (__isset.writePriority) {
            field.Name = StringTable.bnp(1032888121);
            field.Type = TType.I32;
            field.ID = (short)3;
            oprot.WriteFieldBegin(field);
            // The enum is narrowed to its int value so the peer reads a plain I32. The round trip
            // is therefore lossless: (Write_Priority)99 goes out as 99.
            oprot.WriteI32((int)GetWritePriority());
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
      /// With all three flags up, the output is opening text, token part, separator, key part,
      /// separator, priority part and ')'. With only key and priority set, the key prints first and
      /// the separator appears once, between the two.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961386));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.key) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032849095));
          sb.Append(GetKey());
        }
        if (__isset.writePriority) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888269));
          // Appending an enum prints its member name, or its number when the value has no named
          // member.
          sb.Append(GetWritePriority());
        }
        sb.Append(')');
        return sb.ToString();
      }
      /// <summary>
      /// Three independent flags, one for each argument field.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool key;
        public bool writePriority;
      }
    }
    /// <summary>
    /// Result for decrementValue: field 0 is a string value and field 1 is a BaException struct.
    /// Write treats them as alternatives and emits at most one of them.
    /// </summary>
    [Serializable]
    public sealed class decrementValue_result : TBase, TAbstractBase {
      /// <summary>
      /// Success string, null until it is set or read.
      /// </summary>
      private string _success;
      /// <summary>
      /// Error payload for field 1. It stays null when no error field was set or read.
      /// </summary>
      private Siemens.BT.Error.BaException _baException;
      public decrementValue_result.Isset __isset;
      public decrementValue_result() {
      }
      public string GetSuccess() {
        return _success;
      }
      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      /// <summary>
      /// Flags and stores the error object. A null value still raises the flag, although Write
      /// skips a null error.
      /// </summary>
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Decodes field 0 as a string and field 1 as a nested BaException. If both arrive on the
      /// wire, both end up flagged.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                // A new BaException is flagged and attached before its own Read runs. If that
                // nested read throws, the flag is already up and the object is only partly filled.
                SetBaException(new Siemens.BT.Error.BaException());
                // The nested Read raises the same protocol's depth counter again, which is how the
                // nesting limit applies across structs.
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Emits either the success string or the exception, never both. The first flagged branch
      /// wins, even when its value turns out to be null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961285));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          // Success is tested first; when it is flagged, the exception branch is not considered at
          // all. A flagged but null success therefore writes neither field and leaves only Stop.
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            // Reached only when success is unflagged. The error is written as a nested struct
            // through its own Write, inside this struct's depth bracket.
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
      /// Debug string listing whichever of success and error are flagged and non-null. Unlike
      /// Write, it can show both at once.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961313));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      /// <summary>
      /// Flags for field 0 and field 1.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region getBusOverview
    /// <summary>
    /// Arguments for getBusOverview: only the token, as string field 1.
    /// </summary>
    [Serializable]
    public sealed class getBusOverview_args : TBase, TAbstractBase {
      private string _authToken;
      public getBusOverview_args.Isset __isset;
      public getBusOverview_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Same loop as the other token-only argument structs: ID 1 typed String is stored, and
      /// everything else is skipped until Stop.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the token field when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961502));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
      /// Debug form that prints the token if present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961528));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }
    /// <summary>
    /// Result for getBusOverview: field 0 is an OverviewData struct and field 1 is a BaException.
    /// Both are nested structs, so their own Read and Write run inside this struct's depth bracket.
    /// </summary>
    [Serializable]
    public sealed class getBusOverview_result : TBase, TAbstractBase {
      /// <summary>
      /// Overview payload, null until it is set or read.
      /// </summary>
      private OverviewData _success;
      private Siemens.BT.Error.BaException _baException;
      public getBusOverview_result.Isset __isset;
      public getBusOverview_result() {
      }
      public OverviewData GetSuccess() {
        return _success;
      }
      public void SetSuccess(OverviewData value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Struct-typed fields are created fresh when their ID arrives with type Struct. Any other
      /// wire type for ID 0 or ID 1 is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.Struct) {
                // A new OverviewData is attached and flagged before it is filled. A repeated field
                // 0 therefore replaces the earlier object instead of merging into it.
                SetSuccess(new OverviewData());
                GetSuccess().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the OverviewData as field 0 or, only if success is unflagged, the error as field 1.
      /// A flagged null success writes neither.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961427));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.Struct;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              GetSuccess().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
      /// Debug string in which each nested object prints through its own ToString.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961423));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region getBusStatus
    /// <summary>
    /// Arguments for getBusStatus: the token alone, as field 1.
    /// </summary>
    [Serializable]
    public sealed class getBusStatus_args : TBase, TAbstractBase {
      private string _authToken;
      public getBusStatus_args.Isset __isset;
      public getBusStatus_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Reads field 1 if it is typed String. The loop ends at Stop, and the finally block undoes
      /// the depth increment.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// The token is written only when it is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961452));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961092));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }
    /// <summary>
    /// Result for getBusStatus: a BusStatus struct as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class getBusStatus_result : TBase, TAbstractBase {
      private BusStatus _success;
      private Siemens.BT.Error.BaException _baException;
      public getBusStatus_result.Isset __isset;
      public getBusStatus_result() {
      }
      public BusStatus GetSuccess() {
        return _success;
      }
      public void SetSuccess(BusStatus value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// BusStatus and BaException are each built fresh and filled by their own Read when their ID
      /// arrives typed Struct.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.Struct) {
                SetSuccess(new BusStatus());
                GetSuccess().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// The same success-first choice as the other two-field results. A flagged success writes
      /// field 0, or nothing if it is null; only an unflagged success lets a flagged, non-null
      /// error through.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961149));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.Struct;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              GetSuccess().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
      /// Lists the flagged, non-null members; both can appear if both were set.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961047));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region getDeviceListStatus
    /// <summary>
    /// Arguments for getDeviceListStatus: the token only, ID 1.
    /// </summary>
    [Serializable]
    public sealed class getDeviceListStatus_args : TBase, TAbstractBase {
      private string _authToken;
      public getDeviceListStatus_args.Isset __isset;
      public getDeviceListStatus_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Takes the string at ID 1 and skips everything else until Stop, keeping the depth counter
      /// balanced through finally.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Emits the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961074));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961233));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }

    /// <summary>
    /// Result for getDeviceListStatus. It uses the same BusStatus payload type as getBusStatus,
    /// with BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class getDeviceListStatus_result : TBase, TAbstractBase {
      private BusStatus _success;
      private Siemens.BT.Error.BaException _baException;
      public getDeviceListStatus_result.Isset __isset;
      public getDeviceListStatus_result() {
      }
      public BusStatus GetSuccess() {
        return _success;
      }
      public void SetSuccess(BusStatus value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Builds a new BusStatus for field 0 or a new BaException for field 1 when each arrives
      /// typed Struct. Wrongly typed or unknown fields are skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.Struct) {
                SetSuccess(new BusStatus());
                GetSuccess().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes BusStatus if success is flagged (nothing if it is null), otherwise a flagged,
      /// non-null error, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961265));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.Struct;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              GetSuccess().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961170));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region getDevice
    /// <summary>
    /// Arguments for getDevice: the token (ID 1, string) and devKey (ID 2, I32).
    /// </summary>
    [Serializable]
    public sealed class getDevice_args : TBase, TAbstractBase {
      private string _authToken;
      /// <summary>
      /// Device key, 0 by default, so only __isset.devKey shows whether one was given.
      /// </summary>
      private int _devKey;
      public getDevice_args.Isset __isset;
      public getDevice_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetDevKey() {
        return _devKey;
      }
      public void SetDevKey(int value) {
        __isset.devKey = true;
        _devKey = value;
      }
      /// <summary>
      /// Switch on the ID: ID 1 must be String and ID 2 must be I32. Anything else, including a
      /// correct ID with the wrong type, is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetDevKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the token and then devKey, each gated by its flag (the token also needs to be
      /// non-null), then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961204));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          // devKey is written whenever it is flagged, including a value of 0.
          if (__isset.devKey) {
            field.Name = StringTable.bnp(1032961193);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetDevKey());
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
      /// Debug form. With only devKey set it prints without a leading separator, because first is
      /// still true when the key is reached.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961878));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.devKey) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032961868));
          sb.Append(GetDevKey());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool devKey;
      }
    }
    /// <summary>
    /// Result for getDevice with three alternative fields: a Device as 0, a BaException as 1 and a
    /// CommandException as 2. Write emits at most one of them, chosen in that order.
    /// </summary>
    [Serializable]
    public sealed class getDevice_result : TBase, TAbstractBase {
      private Device _success;
      private Siemens.BT.Error.BaException _baException;
      /// <summary>
      /// Second error kind, field 2. It stays null unless it is set or read.
      /// </summary>
      private CommandException _cmdException;
      public getDevice_result.Isset __isset;
      public getDevice_result() {
      }
      public Device GetSuccess() {
        return _success;
      }
      public void SetSuccess(Device value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      public CommandException GetCmdException() {
        return _cmdException;
      }
      public void SetCmdException(CommandException value) {
        __isset.cmdException = true;
        _cmdException = value;
      }
      /// <summary>
      /// Reads all three struct fields when they are typed Struct. Several may arrive, and all
      /// would then be flagged, while Write later sends only one.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.Struct) {
                SetSuccess(new Device());
                GetSuccess().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Struct) {
                // The command error is attached and flagged before its nested Read fills it.
                SetCmdException(new CommandException());
                GetCmdException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Chooses by flag in the order success, baException, cmdException. A flagged branch ends the
      /// choice even when its value is null. For example, baException flagged but null while
      /// cmdException is set writes no field at all, only Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961915));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.Struct;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              GetSuccess().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException) {
            // Inner null test: the flag selected this branch, but a null object still writes
            // nothing and blocks the command error.
            if (GetBaException() != null) {
              field.Name = StringTable.bnp(1032888153);
              field.Type = TType.Struct;
              field.ID = (short)1;
              oprot.WriteFieldBegin(field);
              GetBaException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.cmdException && GetCmdException() != null) {
            // Reached only with both success and baException unflagged; the command error also has
            // to be non-null.
            field.Name = StringTable.bnp(1032961810);
            field.Type = TType.Struct;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            GetCmdException().Write(oprot);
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
      /// Prints every flagged, non-null member, so the debug text can show more than Write would
      /// send.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961797));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        if (GetCmdException() != null && __isset.cmdException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032961853));
          sb.Append(GetCmdException() == null ? StringTable.bnp(1032882938) : GetCmdException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      /// <summary>
      /// Three flags, one for each alternative field.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
        public bool cmdException;
      }
    }
    #endregion
    #region getDevices
    /// <summary>
    /// Arguments for getDevices: the token only, as field 1.
    /// </summary>
    [Serializable]
    public sealed class getDevices_args : TBase, TAbstractBase {
      private string _authToken;
      public getDevices_args.Isset __isset;
      public getDevices_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Token-only read: ID 1 typed String is stored, and everything else is skipped up to Stop.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032962002));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961992));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }
    /// <summary>
    /// Result for getDevices: field 0 is a list of Device structs. No exception field is declared.
    /// </summary>
    [Serializable]
    public sealed class getDevices_result : TBase, TAbstractBase {
      /// <summary>
      /// List payload, null until it is set or read. SetSuccess stores the caller's list reference
      /// itself, so later changes to that list show up here.
      /// </summary>
      private List<Device> _success;
      public getDevices_result.Isset __isset;
      public getDevices_result() {
      }
      public List<Device> GetSuccess() {
        return _success;
      }
      public void SetSuccess(List<Device> value) {
        __isset.success = true;
        _success = value;
      }
      /// <summary>
      /// Accepts field 0 only when it is typed List, and builds a new list each time, so a repeated
      /// field 0 replaces the earlier list rather than appending to it.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.List) {
                SetSuccess(new List<Device>());
                // The list header supplies the element count, and the loop reads exactly that many
                // Device structs. The element type recorded in the header is not compared with
                // Struct.
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; i++) {
                  // Each element is a fresh Device filled by its own Read, which nests under this
                  // struct's depth count.
                  Device elem = new Device();
                  elem.Read(iprot);
                  GetSuccess().Add(elem);
                }
                // Closes the list before the field end is read.
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes field 0 when it is flagged and non-null: a list header with element type Struct and
      /// the current Count, then each element. A null element would throw NullReferenceException at
      /// elem.Write.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032962047));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.List;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            // Count is taken before iterating. If the list changed during the foreach, List's
            // enumerator would throw InvalidOperationException.
            oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
            foreach (Device elem in GetSuccess()) {
              elem.Write(oprot);
            }
            oprot.WriteListEnd();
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
      /// Debug form in which the list is appended through its own ToString.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961943));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
      }
    }
    #endregion
    #region getDiagnosticsData
    /// <summary>
    /// Arguments for getDiagnosticsData: the token only, field 1.
    /// </summary>
    [Serializable]
    public sealed class getDiagnosticsData_args : TBase, TAbstractBase {
      private string _authToken;
      public getDiagnosticsData_args.Isset __isset;
      public getDiagnosticsData_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Stores a String at ID 1 and skips the rest until Stop.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Emits the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961968));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961966));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }
    /// <summary>
    /// Result for getDiagnosticsData: a DiagnosticData struct as field 0, or a BaException as field
    /// 1.
    /// </summary>
    [Serializable]
    public sealed class getDiagnosticsData_result : TBase, TAbstractBase {
      private DiagnosticData _success;
      private Siemens.BT.Error.BaException _baException;
      public getDiagnosticsData_result.Isset __isset;
      public getDiagnosticsData_result() {
      }
      public DiagnosticData GetSuccess() {
        return _success;
      }
      public void SetSuccess(DiagnosticData value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Each struct field is built fresh and read in place when its ID arrives typed Struct;
      /// anything else is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.Struct) {
                SetSuccess(new DiagnosticData());
                GetSuccess().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Success-first: a flagged DiagnosticData is written (or nothing if it is null); otherwise a
      /// flagged, non-null error is written.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961613));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.Struct;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              GetSuccess().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961645));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region getInterfaceVersion
    /// <summary>
    /// Arguments for getInterfaceVersion. It has no fields at all, matching the parameterless
    /// GetInterfaceVersion, and so it has no Isset.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase, TAbstractBase {
      public getInterfaceVersion_args() {
      }
      /// <summary>
      /// Consumes and discards every field until Stop, so extra fields sent by a peer are
      /// tolerated.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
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
      /// Writes an empty struct: the begin marker, a Stop marker and the end.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885622));
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally {
          oprot.DecrementRecursionDepth();
        }
      }
      /// <summary>
      /// The debug string is only the opening text and ')'.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885525));
        sb.Append(')');
        return sb.ToString();
      }
    }
    /// <summary>
    /// Result for getInterfaceVersion: field 0 is a string, and there is no error field.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase, TAbstractBase {
      private string _success;
      public getInterfaceVersion_result.Isset __isset;
      public getInterfaceVersion_result() {
      }
      public string GetSuccess() {
        return _success;
      }
      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }
      /// <summary>
      /// Accepts only ID 0 typed String; a missing or mistyped field 0 leaves the value null and
      /// unflagged.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes field 0 only for a flagged, non-null string. Both are tested in one condition,
      /// since there is no other field to fall back to.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885557));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.String;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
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
      /// Prints the string when it is flagged and non-null.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885718));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
      }
    }
    #endregion
    #region getTestValue
    /// <summary>
    /// Arguments for getTestValue: the token as field 1 and the key as field 2 (I32).
    /// </summary>
    [Serializable]
    public sealed class getTestValue_args : TBase, TAbstractBase {
      private string _authToken;
      private int _key;
      public getTestValue_args.Isset __isset;
      public getTestValue_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetKey() {
        return _key;
      }
      public void SetKey(int value) {
        __isset.key = true;
        _key = value;
      }
      /// <summary>
      /// Switch on the ID: a String at 1 and an I32 at 2 are stored; any other combination is
      /// skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the token (flagged and non-null) and the key (flagged, even when 0), then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961550));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (__isset.key) {
            field.Name = StringTable.bnp(1032848945);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetKey());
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
      /// Debug form; when only the key is set, it prints without a separator.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961574));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.key) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032849095));
          sb.Append(GetKey());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool key;
      }
    }
    /// <summary>
    /// Result for getTestValue: a string value as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class getTestValue_result : TBase, TAbstractBase {
      private string _success;
      private Siemens.BT.Error.BaException _baException;
      public getTestValue_result.Isset __isset;
      public getTestValue_result() {
      }
      public string GetSuccess() {
        return _success;
      }
      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads a String at 0 and a nested BaException at 1; both are flagged if both arrive.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Success-first: a flagged success writes its string (or nothing if it is null), and only an
      /// unflagged success lets a non-null error through.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961759));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961785));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region getTests
    /// <summary>
    /// Arguments for getTests: the token only, field 1.
    /// </summary>
    [Serializable]
    public sealed class getTests_args : TBase, TAbstractBase {
      private string _authToken;
      public getTests_args.Isset __isset;
      public getTests_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Reads a String at ID 1 and skips everything else until Stop.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961684));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032961672));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }
    /// <summary>
    /// Result for getTests: field 0 is a list of PointTest structs, with no exception field.
    /// </summary>
    [Serializable]
    public sealed class getTests_result : TBase, TAbstractBase {
      private List<PointTest> _success;
      public getTests_result.Isset __isset;
      public getTests_result() {
      }
      public List<PointTest> GetSuccess() {
        return _success;
      }
      public void SetSuccess(List<PointTest> value) {
        __isset.success = true;
        _success = value;
      }
      /// <summary>
      /// Accepts field 0 only when it is typed List, replacing any earlier list.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.List) {
                SetSuccess(new List<PointTest>());
                // Reads exactly the element count from the list header, one PointTest after
                // another.
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; i++) {
                  // Each PointTest is created and filled through its own Read before being
                  // appended.
                  PointTest elem = new PointTest();
                  elem.Read(iprot);
                  GetSuccess().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes a Struct-typed list header with the current Count and then each PointTest, only
      /// when success is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032961725));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.List;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            // The count in the header must equal the number of elements that follow, because the
            // reader loops exactly that many times.
            oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
            foreach (PointTest elem in GetSuccess()) {
              elem.Write(oprot);
            }
            oprot.WriteListEnd();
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960339));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
      }
    }
    #endregion
    #region incrementValue
    /// <summary>
    /// Arguments for incrementValue, with the same three fields and IDs as decrementValue's
    /// arguments: token 1, key 2, priority 3.
    /// </summary>
    [Serializable]
    public sealed class incrementValue_args : TBase, TAbstractBase {
      private string _authToken;
      private int _key;
      private Siemens.BT.Type.Write_Priority _writePriority;
      public incrementValue_args.Isset __isset;
      public incrementValue_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetKey() {
        return _key;
      }
      public void SetKey(int value) {
        __isset.key = true;
        _key = value;
      }
      public Siemens.BT.Type.Write_Priority GetWritePriority() {
        return _writePriority;
      }
      public void SetWritePriority(Siemens.BT.Type.Write_Priority value) {
        __isset.writePriority = true;
        _writePriority = value;
      }
      /// <summary>
      /// Switch over IDs 1 to 3 with a type check in each case; unlisted IDs and mismatched types
      /// are skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                // Any int is cast to the enum without validation, e.g. -1 is kept as
                // (Write_Priority)-1.
                SetWritePriority((Siemens.BT.Type.Write_Priority)iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the three fields in ID order, each gated by its flag (the token also needs a
      /// non-null value), then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960330));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (__isset.key) {
            field.Name = StringTable.bnp(1032848945);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetKey());
            oprot.WriteFieldEnd();
          }
          if (__isset.writePriority) {
            field.Name = StringTable.bnp(1032888121);
            field.Type = TType.I32;
            field.ID = (short)3;
            oprot.WriteFieldBegin(field);
            // The enum goes out as its underlying int, mirroring the cast in Read.
            oprot.WriteI32((int)GetWritePriority());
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
      /// Debug form listing the token, key and priority that are set, with separators only between
      /// printed parts.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960356));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.key) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032849095));
          sb.Append(GetKey());
        }
        if (__isset.writePriority) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888269));
          sb.Append(GetWritePriority());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool key;
        public bool writePriority;
      }
    }
    /// <summary>
    /// Result for incrementValue: a string as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class incrementValue_result : TBase, TAbstractBase {
      private string _success;
      private Siemens.BT.Error.BaException _baException;
      public incrementValue_result.Isset __isset;
      public incrementValue_result() {
      }
      public string GetSuccess() {
        return _success;
      }
      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads field 0 as a String and field 1 as a nested BaException; each is flagged as it is
      /// read.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// At most one field is written, and success takes precedence whenever it is flagged.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960287));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960315));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region isAvailable
    /// <summary>
    /// Arguments for isAvailable. The struct is empty, like getInterfaceVersion's, and carries no
    /// token.
    /// </summary>
    [Serializable]
    public sealed class isAvailable_args : TBase, TAbstractBase {
      public isAvailable_args() {
      }
      /// <summary>
      /// Skips every field until Stop; nothing is stored.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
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
      /// Writes only the begin marker, Stop and the end.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960472));
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally {
          oprot.DecrementRecursionDepth();
        }
      }
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960463));
        sb.Append(')');
        return sb.ToString();
      }
    }
    /// <summary>
    /// Result for isAvailable: a bool as field 0, with no error field.
    /// </summary>
    [Serializable]
    public sealed class isAvailable_result : TBase, TAbstractBase {
      /// <summary>
      /// False by default, which is also a legitimate answer. __isset.success is the only way to
      /// see whether a reply carried field 0.
      /// </summary>
      private bool _success;
      public isAvailable_result.Isset __isset;
      public isAvailable_result() {
      }
      public bool GetSuccess() {
        return _success;
      }
      public void SetSuccess(bool value) {
        __isset.success = true;
        _success = value;
      }
      /// <summary>
      /// Accepts ID 0 only when it is typed Bool; anything else leaves the value false and
      /// unflagged.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.Bool) {
                SetSuccess(iprot.ReadBool());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the bool whenever it is flagged, including false.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960487));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Bool;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteBool(GetSuccess());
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
      /// Prints the bool through Append(bool) when it is flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960384));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
      }
    }
    #endregion
    #region readOrphanList
    /// <summary>
    /// Arguments for readOrphanList: the token only, field 1.
    /// </summary>
    [Serializable]
    public sealed class readOrphanList_args : TBase, TAbstractBase {
      private string _authToken;
      public readOrphanList_args.Isset __isset;
      public readOrphanList_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Token-only read loop with the usual skip for unknown or mistyped fields.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960442));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960084));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }

    /// <summary>
    /// Result for readOrphanList: a list of strings as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class readOrphanList_result : TBase, TAbstractBase {
      private List<string> _success;
      private Siemens.BT.Error.BaException _baException;
      public readOrphanList_result.Isset __isset;
      public readOrphanList_result() {
      }
      public List<string> GetSuccess() {
        return _success;
      }
      public void SetSuccess(List<string> value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            // The scratch locals are declared inside the loop body, so each field iteration starts
            // with fresh variables.
            int i;
            short fieldId;
            string elem;
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            fieldId = field.ID;
            switch (fieldId) {
              case 0:
              if (field.Type == TType.List) {
                SetSuccess(new List<string>());
                // Reads the element count from the list header, then that many strings directly
                // with ReadString; no per-element struct is involved.
                TList list = iprot.ReadListBegin();
                for (i = 0; i < list.Count; i++) {
                  elem = iprot.ReadString();
                  GetSuccess().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the string list if success is flagged (nothing if the list is null), otherwise a
      /// flagged, non-null error.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960079));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.List;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              // The list header declares the element type String together with the current count.
              oprot.WriteListBegin(new TList(TType.String, GetSuccess().Count));
              foreach (string elem in GetSuccess()) {
                oprot.WriteString(elem);
              }
              oprot.WriteListEnd();
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
      /// Debug form showing the list and the error when each is flagged and non-null.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960107));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region releaseOverwrite
    /// <summary>
    /// Arguments for releaseOverwrite: the token as field 1 and the write priority as field 2. The
    /// priority takes ID 2 here because this call has no key.
    /// </summary>
    [Serializable]
    public sealed class releaseOverwrite_args : TBase, TAbstractBase {
      private string _authToken;
      private Siemens.BT.Type.Write_Priority _writePriority;
      public releaseOverwrite_args.Isset __isset;
      public releaseOverwrite_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public Siemens.BT.Type.Write_Priority GetWritePriority() {
        return _writePriority;
      }
      public void SetWritePriority(Siemens.BT.Type.Write_Priority value) {
        __isset.writePriority = true;
        _writePriority = value;
      }
      /// <summary>
      /// Switch on ID 1 (String) and ID 2 (I32); everything else is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                // The int from the wire is cast to the enum without a range check.
                SetWritePriority((Siemens.BT.Type.Write_Priority)iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the token (flagged and non-null) and the priority (flagged) as its int value, then
      /// Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960008));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (__isset.writePriority) {
            field.Name = StringTable.bnp(1032888121);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetWritePriority());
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
      /// Debug form; the priority prints as a member name, or as a number if it has none.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960036));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.writePriority) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888269));
          sb.Append(GetWritePriority());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool writePriority;
      }
    }

    /// <summary>
    /// Result for releaseOverwrite: an I32 as field 0, with no error field.
    /// </summary>
    [Serializable]
    public sealed class releaseOverwrite_result : TBase, TAbstractBase {
      private int _success;
      public releaseOverwrite_result.Isset __isset;
      public releaseOverwrite_result() {
      }
      public int GetSuccess() {
        return _success;
      }
      public void SetSuccess(int value) {
        __isset.success = true;
        _success = value;
      }
      /// <summary>
      /// Accepts only ID 0 typed I32, leaving the value at 0 and unflagged otherwise.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.I32) {
                SetSuccess(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the int whenever it is flagged, including 0.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960193));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.I32;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetSuccess());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960255));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
      }
    }
    #endregion
    #region reset
    /// <summary>
    /// Arguments for reset: the token only, field 1.
    /// </summary>
    [Serializable]
    public sealed class reset_args : TBase, TAbstractBase {
      private string _authToken;
      public reset_args.Isset __isset;
      public reset_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Reads a String at ID 1 and skips everything else until Stop.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960158));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960143));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }
    /// <summary>
    /// Result for reset: a bool as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class reset_result : TBase, TAbstractBase {
      /// <summary>
      /// False by default. Read __isset.success to tell an absent field from a false answer.
      /// </summary>
      private bool _success;
      private Siemens.BT.Error.BaException _baException;
      public reset_result.Isset __isset;
      public reset_result() {
      }
      public bool GetSuccess() {
        return _success;
      }
      public void SetSuccess(bool value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads a Bool at 0 and a nested BaException at 1; each is flagged as it arrives.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.Bool) {
                SetSuccess(iprot.ReadBool());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Unlike the string results, a bool success has no null test: once flagged it is written
      /// even when false, and the error branch is skipped. For example, SetSuccess(false) followed
      /// by SetBaException(e) still sends only field 0 holding false.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960161));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Bool;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteBool(GetSuccess());
            oprot.WriteFieldEnd();
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
      /// Prints the flagged bool, and then the error if it is flagged and non-null.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960852));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region setComment
    /// <summary>
    /// Arguments for setComment: the token (ID 1), the key (ID 2, I32) and the comment text (ID 3,
    /// string).
    /// </summary>
    [Serializable]
    public sealed class setComment_args : TBase, TAbstractBase {
      private string _authToken;
      private int _key;
      /// <summary>
      /// Comment text for field 3. Both the flag and a non-null value are needed for it to be sent.
      /// </summary>
      private string _value;
      public setComment_args.Isset __isset;
      public setComment_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetKey() {
        return _key;
      }
      public void SetKey(int value) {
        __isset.key = true;
        _key = value;
      }
      public string GetValue() {
        return _value;
      }
      public void SetValue(string value) {
        __isset.value = true;
        _value = value;
      }
      /// <summary>
      /// Switch over IDs 1 to 3, with String expected at 1 and 3 and I32 at 2; mismatches are
      /// skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                SetValue(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the token, key and text in ID order, each gated by its flag; the two strings also
      /// need to be non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960840));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (__isset.key) {
            field.Name = StringTable.bnp(1032848945);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetKey());
            oprot.WriteFieldEnd();
          }
          // A flagged null text is left out, just like a flagged null token.
          if (GetValue() != null && __isset.value) {
            field.Name = StringTable.bnp(1032887874);
            field.Type = TType.String;
            field.ID = (short)3;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetValue());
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
      /// Debug form listing the parts that are set, with the comment text printed as is.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960894));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.key) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032849095));
          sb.Append(GetKey());
        }
        if (GetValue() != null && __isset.value) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032887915));
          sb.Append(GetValue());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool key;
        public bool value;
      }
    }
    /// <summary>
    /// Result for setComment: a string as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class setComment_result : TBase, TAbstractBase {
      private string _success;
      private Siemens.BT.Error.BaException _baException;
      public setComment_result.Isset __isset;
      public setComment_result() {
      }
      public string GetSuccess() {
        return _success;
      }
      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads a String at 0 and a nested BaException at 1.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Success-first: a flagged success writes field 0 (or nothing if it is null); otherwise a
      /// non-null flagged error is written.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960789));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960781));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region setState
    /// <summary>
    /// Arguments for setState: the token (ID 1), the key (ID 2) and the state (ID 3), with both
    /// numbers sent as I32.
    /// </summary>
    [Serializable]
    public sealed class setState_args : TBase, TAbstractBase {
      private string _authToken;
      private int _key;
      /// <summary>
      /// State code as a plain int in field 3. It is not an enum, so any int value passes through
      /// unchanged.
      /// </summary>
      private int _state;
      public setState_args.Isset __isset;
      public setState_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetKey() {
        return _key;
      }
      public void SetKey(int value) {
        __isset.key = true;
        _key = value;
      }
      public int GetState() {
        return _state;
      }
      public void SetState(int value) {
        __isset.state = true;
        _state = value;
      }
      /// <summary>
      /// Switch over IDs 1 to 3 with a type check in each case; anything else is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                SetState(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the token, key and state in ID order, each when flagged, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960806));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (__isset.key) {
            field.Name = StringTable.bnp(1032848945);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetKey());
            oprot.WriteFieldEnd();
          }
          // A state of 0 is sent whenever it is flagged, since there is no null to test.
          if (__isset.state) {
            field.Name = StringTable.bnp(1032955123);
            field.Type = TType.I32;
            field.ID = (short)3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetState());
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
      /// Debug form printing the key and state as numbers when they are flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960986));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.key) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032849095));
          sb.Append(GetKey());
        }
        if (__isset.state) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032955008));
          sb.Append(GetState());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool key;
        public bool state;
      }
    }
    /// <summary>
    /// Result for setState: an I32 as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class setState_result : TBase, TAbstractBase {
      private int _success;
      private Siemens.BT.Error.BaException _baException;
      public setState_result.Isset __isset;
      public setState_result() {
      }
      public int GetSuccess() {
        return _success;
      }
      public void SetSuccess(int value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads an I32 at 0 and a nested BaException at 1; each sets its flag.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.I32) {
                SetSuccess(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// An int success is written whenever it is flagged, e.g. a 0, and that alone suppresses the
      /// error branch.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960975));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.I32;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetSuccess());
            oprot.WriteFieldEnd();
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
      /// Prints the flagged int, then the error if it is flagged and non-null.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960997));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region setTestValueForEnumWithValue
    /// <summary>
    /// Arguments for setTestValueForEnumWithValue: the token (1), the key (2), a string value (3)
    /// and the write priority (4).
    /// </summary>
    [Serializable]
    public sealed class setTestValueForEnumWithValue_args : TBase, TAbstractBase {
      private string _authToken;
      private int _key;
      private string _value;
      /// <summary>
      /// The priority sits at ID 4 here because the string value takes ID 3.
      /// </summary>
      private Siemens.BT.Type.Write_Priority _writePriority;
      public setTestValueForEnumWithValue_args.Isset __isset;
      public setTestValueForEnumWithValue_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetKey() {
        return _key;
      }
      public void SetKey(int value) {
        __isset.key = true;
        _key = value;
      }
      public string GetValue() {
        return _value;
      }
      public void SetValue(string value) {
        __isset.value = true;
        _value = value;
      }
      public Siemens.BT.Type.Write_Priority GetWritePriority() {
        return _writePriority;
      }
      public void SetWritePriority(Siemens.BT.Type.Write_Priority value) {
        __isset.writePriority = true;
        _writePriority = value;
      }
      /// <summary>
      /// Switch over IDs 1 to 4 with a wire-type check in each case; unknown IDs and mismatched
      /// types are skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                SetValue(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                // The int read for ID 4 is cast to the enum without validation.
                SetWritePriority((Siemens.BT.Type.Write_Priority)iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes all four fields in ID order, each gated by its flag (the strings also by non-null),
      /// then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960924));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (__isset.key) {
            field.Name = StringTable.bnp(1032848945);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetKey());
            oprot.WriteFieldEnd();
          }
          if (GetValue() != null && __isset.value) {
            field.Name = StringTable.bnp(1032887874);
            field.Type = TType.String;
            field.ID = (short)3;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetValue());
            oprot.WriteFieldEnd();
          }
          // The priority is written as its int value under ID 4, matching the ID 4 case in Read.
          if (__isset.writePriority) {
            field.Name = StringTable.bnp(1032888121);
            field.Type = TType.I32;
            field.ID = (short)4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetWritePriority());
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
      /// Debug form with separators only between printed parts, e.g. key and priority set gives key
      /// part, separator, priority part.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960932));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.key) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032849095));
          sb.Append(GetKey());
        }
        if (GetValue() != null && __isset.value) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032887915));
          sb.Append(GetValue());
        }
        if (__isset.writePriority) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888269));
          sb.Append(GetWritePriority());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool key;
        public bool value;
        public bool writePriority;
      }
    }
    /// <summary>
    /// Result for setTestValueForEnumWithValue: a string as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class setTestValueForEnumWithValue_result : TBase, TAbstractBase {
      private string _success;
      private Siemens.BT.Error.BaException _baException;
      public setTestValueForEnumWithValue_result.Isset __isset;
      public setTestValueForEnumWithValue_result() {
      }
      public string GetSuccess() {
        return _success;
      }
      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads a String at 0 and a nested BaException at 1.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes at most one field, and success takes precedence when it is flagged.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960589));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960535));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region setTestValueForEnum
    /// <summary>
    /// Arguments for setTestValueForEnum: the token (1), the key (2) and the write priority (3),
    /// with no value field.
    /// </summary>
    [Serializable]
    public sealed class setTestValueForEnum_args : TBase, TAbstractBase {
      private string _authToken;
      private int _key;
      private Siemens.BT.Type.Write_Priority _writePriority;
      public setTestValueForEnum_args.Isset __isset;
      public setTestValueForEnum_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetKey() {
        return _key;
      }
      public void SetKey(int value) {
        __isset.key = true;
        _key = value;
      }
      public Siemens.BT.Type.Write_Priority GetWritePriority() {
        return _writePriority;
      }
      public void SetWritePriority(Siemens.BT.Type.Write_Priority value) {
        __isset.writePriority = true;
        _writePriority = value;
      }
      /// <summary>
      /// Switch over IDs 1 to 3; any other ID or a wrong wire type is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                // The int from the wire is cast to Write_Priority without a range check.
                SetWritePriority((Siemens.BT.Type.Write_Priority)iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the token, key and priority in ID order, each when flagged, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960546));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (__isset.key) {
            field.Name = StringTable.bnp(1032848945);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetKey());
            oprot.WriteFieldEnd();
          }
          if (__isset.writePriority) {
            field.Name = StringTable.bnp(1032888121);
            field.Type = TType.I32;
            field.ID = (short)3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetWritePriority());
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
      /// Debug form; an enum value with no named member prints as its number.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960705));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.key) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032849095));
          sb.Append(GetKey());
        }
        if (__isset.writePriority) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888269));
          sb.Append(GetWritePriority());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool key;
        public bool writePriority;
      }
    }
    /// <summary>
    /// Result for setTestValueForEnum: a string as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class setTestValueForEnum_result : TBase, TAbstractBase {
      private string _success;
      private Siemens.BT.Error.BaException _baException;
      public setTestValueForEnum_result.Isset __isset;
      public setTestValueForEnum_result() {
      }
      public string GetSuccess() {
        return _success;
      }
      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads a String at 0 and a nested BaException at 1, flagging each one read.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes success if it is flagged (nothing if it is null), otherwise a flagged, non-null
      /// error.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960737));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032960642));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region setTestValue
    /// <summary>
    /// Arguments for setTestValue: the token (1), the key (2), a double value (3) and the write
    /// priority (4).
    /// </summary>
    [Serializable]
    public sealed class setTestValue_args : TBase, TAbstractBase {
      private string _authToken;
      private int _key;
      /// <summary>
      /// Value for field 3 as a double, 0.0 by default; __isset.value tells a sent 0.0 from an
      /// absent value.
      /// </summary>
      private double _value;
      private Siemens.BT.Type.Write_Priority _writePriority;
      public setTestValue_args.Isset __isset;
      public setTestValue_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      public int GetKey() {
        return _key;
      }
      public void SetKey(int value) {
        __isset.key = true;
        _key = value;
      }
      public double GetValue() {
        return _value;
      }
      public void SetValue(double value) {
        __isset.value = true;
        _value = value;
      }
      public Siemens.BT.Type.Write_Priority GetWritePriority() {
        return _writePriority;
      }
      public void SetWritePriority(Siemens.BT.Type.Write_Priority value) {
        __isset.writePriority = true;
        _writePriority = value;
      }
      /// <summary>
      /// Switch over IDs 1 to 4, with Double expected at 3; for example, a value sent as I32 is
      /// skipped and stays unflagged.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetKey(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              // Only a Double wire type is read here; no conversion from other numeric types takes
              // place.
              if (field.Type == TType.Double) {
                SetValue(iprot.ReadDouble());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                SetWritePriority((Siemens.BT.Type.Write_Priority)iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Writes the four fields in ID order, each gated by its flag (the token also by non-null),
      /// then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032960676));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (__isset.key) {
            field.Name = StringTable.bnp(1032848945);
            field.Type = TType.I32;
            field.ID = (short)2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetKey());
            oprot.WriteFieldEnd();
          }
          // The double is written whenever it is flagged, including 0.0.
          if (__isset.value) {
            field.Name = StringTable.bnp(1032887874);
            field.Type = TType.Double;
            field.ID = (short)3;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(GetValue());
            oprot.WriteFieldEnd();
          }
          if (__isset.writePriority) {
            field.Name = StringTable.bnp(1032888121);
            field.Type = TType.I32;
            field.ID = (short)4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetWritePriority());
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
      /// Debug form listing the token, key, value and priority that are set.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032947036));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (__isset.key) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032849095));
          sb.Append(GetKey());
        }
        if (__isset.value) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032887915));
          // Append(double) formats with the current culture, so 2.5 may print as 2,5 under a
          // culture that uses a comma as the decimal separator.
          sb.Append(GetValue());
        }
        if (__isset.writePriority) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888269));
          sb.Append(GetWritePriority());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool key;
        public bool value;
        public bool writePriority;
      }
    }
    /// <summary>
    /// Result for setTestValue: a string as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class setTestValue_result : TBase, TAbstractBase {
      private string _success;
      private Siemens.BT.Error.BaException _baException;
      public setTestValue_result.Isset __isset;
      public setTestValue_result() {
      }
      public string GetSuccess() {
        return _success;
      }
      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads a String at 0 and a nested BaException at 1.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// Success-first choice: a flagged null success writes nothing, and the error branch is not
      /// tried.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032947061));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = (short)0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032947055));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region start
    /// <summary>
    /// Arguments for start: the token only, field 1.
    /// </summary>
    [Serializable]
    public sealed class start_args : TBase, TAbstractBase {
      private string _authToken;
      public start_args.Isset __isset;
      public start_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Token-only read: a String at ID 1 is stored, and everything else is skipped until Stop.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032872831));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032872720));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }
    /// <summary>
    /// Result for start: a bool as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class start_result : TBase, TAbstractBase {
      private bool _success;
      private Siemens.BT.Error.BaException _baException;
      public start_result.Isset __isset;
      public start_result() {
      }
      public bool GetSuccess() {
        return _success;
      }
      public void SetSuccess(bool value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads a Bool at 0 and a nested BaException at 1.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.Bool) {
                SetSuccess(iprot.ReadBool());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// A flagged bool is written even when false, and it blocks the error branch.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032872706));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Bool;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteBool(GetSuccess());
            oprot.WriteFieldEnd();
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032872757));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion
    #region stop
    /// <summary>
    /// Arguments for stop: the token only, field 1.
    /// </summary>
    [Serializable]
    public sealed class stop_args : TBase, TAbstractBase {
      private string _authToken;
      public stop_args.Isset __isset;
      public stop_args() {
      }
      public string GetAuthToken() {
        return _authToken;
      }
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }
      /// <summary>
      /// Reads a String at ID 1 and skips all other fields until Stop.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 1) {
              if (field.Type == TType.String) {
                SetAuthToken(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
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
      /// Writes the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032872745));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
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
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032872921));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool authToken;
      }
    }
    /// <summary>
    /// Result for stop: a bool as field 0, or a BaException as field 1.
    /// </summary>
    [Serializable]
    public sealed class stop_result : TBase, TAbstractBase {
      private bool _success;
      private Siemens.BT.Error.BaException _baException;
      public stop_result.Isset __isset;
      public stop_result() {
      }
      public bool GetSuccess() {
        return _success;
      }
      public void SetSuccess(bool value) {
        __isset.success = true;
        _success = value;
      }
      public Siemens.BT.Error.BaException GetBaException() {
        return _baException;
      }
      public void SetBaException(Siemens.BT.Error.BaException value) {
        __isset.baException = true;
        _baException = value;
      }
      /// <summary>
      /// Reads a Bool at 0 and a nested BaException at 1, flagging each one read.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
              if (field.Type == TType.Bool) {
                SetSuccess(iprot.ReadBool());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 1:
              if (field.Type == TType.Struct) {
                SetBaException(new Siemens.BT.Error.BaException());
                GetBaException().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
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
      /// A flagged bool is written, false included; only an unflagged bool lets a flagged, non-null
      /// error through.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032872906));
          oprot.WriteStructBegin(struc);
          TField field;
          field = default(TField);
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Bool;
            field.ID = (short)0;
            oprot.WriteFieldBegin(field);
            oprot.WriteBool(GetSuccess());
            oprot.WriteFieldEnd();
          }
          else if (__isset.baException && GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = (short)1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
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
      /// Prints the flagged bool, then the error if it is flagged and non-null.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032872956));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if (GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append(GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }
    #endregion

    /// <summary>
    /// The operations that a service implementation provides and that ServiceClient also declares;
    /// Processor receives one of these as its handler. Each method pairs with an _args and _result
    /// struct above: its parameters follow the argument struct's field IDs in order, and its return
    /// type is the type of the result struct's field 0.
    /// </summary>
    public interface IChannelService {
      /// <summary>
      /// Pairs with reset_args (the token) and reset_result (a bool, or a BaException).
      /// </summary>
      bool Reset(string authToken);
      /// <summary>
      /// Pairs with releaseOverwrite_args, where the priority is field 2, and an int result that
      /// has no exception field.
      /// </summary>
      int ReleaseOverwrite(string authToken, Siemens.BT.Type.Write_Priority writePriority);
      /// <summary>
      /// The key and priority are fields 2 and 3 of setTestValueForEnum_args.
      /// </summary>
      string SetTestValueForEnum(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority);
      /// <summary>
      /// The parameters map to decrementValue_args fields 1 to 3; the string result is field 0 of
      /// decrementValue_result.
      /// </summary>
      string DecrementValue(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority);
      /// <summary>
      /// Same parameter shape and field IDs as DecrementValue.
      /// </summary>
      string IncrementValue(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority);
      /// <summary>
      /// The double value is field 3 and the priority field 4 of setTestValue_args.
      /// </summary>
      string SetTestValue(string authToken, int key, double value, Siemens.BT.Type.Write_Priority writePriority);
      /// <summary>
      /// The state is a plain int, field 3 of setState_args.
      /// </summary>
      int SetState(string authToken, int key, int state);
      /// <summary>
      /// The comment text is string field 3 of setComment_args.
      /// </summary>
      string SetComment(string authToken, int key, string value);
      /// <summary>
      /// The string value is field 3 and the priority field 4 of setTestValueForEnumWithValue_args.
      /// </summary>
      string SetTestValueForEnumWithValue(string authToken, int key, string value, Siemens.BT.Type.Write_Priority writePriority);
      /// <summary>
      /// Takes no token, matching the empty getInterfaceVersion_args.
      /// </summary>
      string GetInterfaceVersion();
      int CountConfiguredDevices(string authToken);
      int CountConnectedDevices(string authToken);
      /// <summary>
      /// Returns the OverviewData carried as field 0 of getBusOverview_result.
      /// </summary>
      OverviewData GetBusOverview(string authToken);
      BusStatus GetBusStatus(string authToken);
      /// <summary>
      /// devKey is field 2 of getDevice_args; the result adds CommandException as a third
      /// alternative.
      /// </summary>
      Device GetDevice(string authToken, int devKey);
      /// <summary>
      /// Returns the same BusStatus type as GetBusStatus.
      /// </summary>
      BusStatus GetDeviceListStatus(string authToken);
      /// <summary>
      /// The list travels as field 0 of getDevices_result, with no exception field.
      /// </summary>
      List<Device> GetDevices(string authToken);
      DiagnosticData GetDiagnosticsData(string authToken);
      string GetTestValue(string authToken, int key);
      /// <summary>
      /// The list of PointTest travels as field 0 of getTests_result.
      /// </summary>
      List<PointTest> GetTests(string authToken);
      /// <summary>
      /// Takes no token, matching the empty isAvailable_args.
      /// </summary>
      bool IsAvailable();
      /// <summary>
      /// The list of strings travels as field 0 of readOrphanList_result.
      /// </summary>
      List<string> ReadOrphanList(string authToken);
      bool Start(string authToken);
      /// <summary>
      /// Pairs with stop_args and stop_result, whose bool is written even when false.
      /// </summary>
      bool Stop(string authToken);
    }
  }
}
