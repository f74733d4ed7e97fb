/*
 * Defines a four-call remote interface and both sides of its Thrift exchange. On the client, each
 * call writes a Call message holding an args struct, flushes the transport and then blocks reading
 * the reply. An Exception reply becomes a thrown TApplicationException, and a reply without a
 * flagged success field becomes a MissingResult error. On the server, the Processor reads a
 * message name and looks up a handler in its map; each handler reads the args, calls the
 * IGlobalCommands implementation and writes a Reply with the same sequence ID. The nested args and
 * result classes are the per-call wire structs, and Names holds message names both sides use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.GCMD
{
  /// <summary>
  /// Global commands: collect values from and distribute values to many devices.
  /// </summary>
  internal sealed partial class GlobalCommands
  {
    /// <summary>
    /// Contract shared by both sides: the client implements it by sending messages, and the
    /// Processor forwards decoded requests to a server-side implementation of it.
    /// </summary>
    public interface IGlobalCommands
    {
      string GetInterfaceVersion();
      CollectResult collect_execute(CollectData data);
      DistributeResult distributedCommissioning(DistributeData data);
      string distributedCommissionUUIDGeneration();
    }

    public sealed partial class GlobalCommandsServiceClientThrift : IDisposable, IGlobalCommands
    {
      /// <summary>
      /// Protocols for replies and requests. The one-argument constructor uses a single protocol
      /// for both directions, and Dispose disposes each in turn.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      protected int SeqId;
      /// <summary>
      /// Set by the private Dispose so a repeated Dispose call skips disposing the protocols again.
      /// </summary>
      private bool _isDisposed;

      /// <summary>
      /// Passing the same protocol twice means requests and replies share one protocol and its
      /// transport.
      /// </summary>
      public GlobalCommandsServiceClientThrift(TProtocol prot) : this(prot, prot)
      {
      }

      public GlobalCommandsServiceClientThrift(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Goes through the private overload with disposing set, which disposes the protocols once
      /// and records that it did.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class Processor : TProcessor
    {
      /// <summary>
      /// Server-side implementation that each handler calls once it has decoded that call's
      /// arguments.
      /// </summary>
      private IGlobalCommands iface;
      /// <summary>
      /// Maps a message name to its handler. The keys must equal the names the client writes, or
      /// requests fall into the unknown-method path of Process.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Handler shape: the sequence ID from the request header, the protocol positioned just after
      /// that header, and the protocol for the reply.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      public Processor(IGlobalCommands iface)
      {
        this.iface = iface;
        // Registers one handler per interface method. The keys come from the same expressions the
        // client uses when sending, so both sides resolve to the same names.
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        processMap[Names.collect_execute] = collect_execute_Process;
        processMap[Names.distributedCommissioning] = distributedCommissioning_Process;
        processMap[Names.distributedCommissionUUIDGeneration] = distributedCommissionUUIDGeneration_Process;
      }

      /// <summary>
      /// Handles one request message per call and reports whether the connection can go on. It
      /// returns true after a handled request or an unknown-method reply, and false when an
      /// IOException is thrown. Any other exception, including one thrown by the implementation
      /// inside a handler, propagates to the caller.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null for a name with no handler, which selects the branch below.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // The unread arguments are skipped as one struct so the input stays aligned for the
            // next message before the error reply is built.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // The exception type is UnknownMethod, and its text embeds the requested name. The
            // client receives it as the TApplicationException thrown from its recv method.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The error reply echoes the request's name and sequence ID with message type
            // Exception, which the client's recv methods check for.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            // Flushed here because this path returns without a handler, and only the handlers
            // flush their own replies.
            oprot.Transport.Flush();
            return true;
          }
          // The handler reads its own arguments and the message end, so nothing more is read here
          // after it returns.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          return false;
        }
        return true;
      }
    }

    public sealed partial class GlobalCommandsServiceClientThrift
    {
      /// <summary>
      /// Synchronous call: send writes and flushes the request, then recv blocks until a reply is
      /// read. Because both halves use the same protocols, calls on one client have to run one at a
      /// time.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // The message name must equal the processor's map key for this call. The args struct has
        // no fields, so only an empty struct follows the header.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flushing pushes the buffered request out; with a buffered transport the request could
        // otherwise sit unsent while recv waits for a reply.
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        // An Exception message carries a TApplicationException in place of the result struct. It
        // is read out, the message is closed, and it is rethrown to the caller.
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Only a flagged success counts. A reply whose result lacks field 0, or carries it with
        // another type, ends in a MissingResult exception naming the call.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Sends data as field 1 of the args struct. A null data leaves that field off the wire, and
      /// the server's GetData then returns null.
      /// </summary>
      public CollectResult collect_execute(CollectData data)
      {
        send_collect_execute(data);
        return recv_collect_execute();
      }

      /// <summary>
      /// Writes the message header, the args struct and the message end in that order, then
      /// flushes. The reply is read only by recv_collect_execute, which the caller invokes
      /// separately when using this method directly.
      /// </summary>
      public void send_collect_execute(CollectData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.collect_execute, TMessageType.Call, SeqId));
        var args = new collect_execute_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Same reply handling as the version call, but success is a CollectResult decoded through
      /// its own nested Read.
      /// </summary>
      public CollectResult recv_collect_execute()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new collect_execute_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Also raised when the server returned a null result: the server's result Write leaves off
        // a null success, so no field 0 arrives here.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.collect_execute);
      }

      /// <summary>
      /// Same send-then-receive pattern as collect_execute, with DistributeData sent as field 1 and
      /// DistributeResult read from field 0.
      /// </summary>
      public DistributeResult distributedCommissioning(DistributeData data)
      {
        send_distributedCommissioning(data);
        return recv_distributedCommissioning();
      }

      public void send_distributedCommissioning(DistributeData data)
      {
        // Uses Names.distributedCommissioning so the processor's map resolves this message to
        // distributedCommissioning_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.distributedCommissioning, TMessageType.Call, SeqId));
        var args = new distributedCommissioning_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public DistributeResult recv_distributedCommissioning()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new distributedCommissioning_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.distributedCommissioning);
      }

      /// <summary>
      /// Takes no arguments: the request is an empty struct and the reply carries a string in field
      /// 0.
      /// </summary>
      public string distributedCommissionUUIDGeneration()
      {
        send_distributedCommissionUUIDGeneration();
        return recv_distributedCommissionUUIDGeneration();
      }

      public void send_distributedCommissionUUIDGeneration()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.distributedCommissionUUIDGeneration, TMessageType.Call, SeqId));
        var args = new distributedCommissionUUIDGeneration_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_distributedCommissionUUIDGeneration()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new distributedCommissionUUIDGeneration_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // A null string returned by the server reaches the client as this MissingResult rather
        // than as null, for the same reason as the other calls.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.distributedCommissionUUIDGeneration);
      }

      /// <summary>
      /// The flag check makes a repeated call do nothing to the protocols. Each protocol is
      /// disposed only if one was supplied.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!_isDisposed)
        {
          if (disposing)
          {
            if (InputProtocol != null)
            {
              InputProtocol.Dispose();
            }
            if (OutputProtocol != null)
            {
              OutputProtocol.Dispose();
            }
          }
        }
        _isDisposed = true;
      }
    }

    public sealed partial class Processor
    {
      /// <summary>
      /// Reads the empty args and closes the request message before calling the implementation, so
      /// the input is fully consumed even if the implementation throws.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // The implementation's string goes into field 0. A null return is flagged but not written,
        // and the client reports it as a missing result.
        result.SetSuccess(iface.GetInterfaceVersion());
        // The reply reuses the request's seqid with type Reply, the counterpart the client's recv
        // method reads.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void collect_execute_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new collect_execute_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new collect_execute_result();
        // Passes the decoded CollectData straight through; when the request had no usable field 1,
        // this argument is null.
        result.SetSuccess(iface.collect_execute(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.collect_execute, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void distributedCommissioning_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new distributedCommissioning_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new distributedCommissioning_result();
        // An exception thrown here leaves the handler before any reply is written. Process lets it
        // propagate unless it is an IOException, in which case Process returns false.
        result.SetSuccess(iface.distributedCommissioning(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.distributedCommissioning, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void distributedCommissionUUIDGeneration_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new distributedCommissionUUIDGeneration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new distributedCommissionUUIDGeneration_result();
        // Server side of the no-argument call; the returned string becomes field 0 of the reply.
        result.SetSuccess(iface.distributedCommissionUUIDGeneration());
        oprot.WriteMessageBegin(new TMessage(Names.distributedCommissionUUIDGeneration, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// Empty request struct for the version call: Read accepts and skips any fields, and Write
    /// sends only a struct with a stop marker.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase
    {
  
      public getInterfaceVersion_args()
      {
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            // With no known fields, every ID is skipped, so a request carrying extra arguments
            // still parses here.
            switch (field.ID)
            {
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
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
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getInterfaceVersion_args");
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("getInterfaceVersion_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply struct for the version call; field ID 0 holds the returned string, the slot the client
    /// reads as success.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      private string _success;
  
      /// <summary>
      /// Flag for field 0; Read raises it only when field 0 arrives as a string.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getInterfaceVersion_result()
      {
      }
  
      public string GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(string value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Unlike the args structs, this result reads field ID 0, the ID Thrift uses for a call's
      /// return value.
      /// </summary>
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.String)
                {
                  string _v1;
                  _v1 = iprot.ReadString();
                  SetSuccess(_v1);
                }
                else
                {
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
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getInterfaceVersion_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null success is dropped even when flagged, so the client then sees no field 0.
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("getInterfaceVersion_result(");
        bool __first = true;
        if (GetSuccess() != null && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("success: ");
          __sb.Append(GetSuccess());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Request struct for collect_execute, wrapping a CollectData as field 1.
    /// </summary>
    [Serializable]
    public sealed class collect_execute_args : TBase
    {
      private CollectData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public collect_execute_args()
      {
      }
  
      public CollectData GetData()
      {
        return _data;
      }
  
      public void SetData(CollectData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.Struct)
                {
                  CollectData _v1;
                  _v1 = new CollectData();
                  // The nested CollectData reads its own fields and stop marker, leaving the
                  // stream at this struct's next field.
                  _v1.Read(iprot);
                  SetData(_v1);
                }
                else
                {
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
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("collect_execute_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            GetData().Write(oprot);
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("collect_execute_args(");
        bool __first = true;
        if (GetData() != null && __isset.data)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("data: ");
          __sb.Append(GetData());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply struct for collect_execute; the CollectResult sits in field 0.
    /// </summary>
    [Serializable]
    public sealed class collect_execute_result : TBase
    {
      private CollectResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public collect_execute_result()
      {
      }
  
      public CollectResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(CollectResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 0:
                // Any other type in field 0 is skipped, leaving success unflagged so the client
                // reports a missing result.
                if (field.Type == TType.Struct)
                {
                  CollectResult _v1;
                  _v1 = new CollectResult();
                  _v1.Read(iprot);
                  SetSuccess(_v1);
                }
                else
                {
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
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("collect_execute_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.Struct;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            GetSuccess().Write(oprot);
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("collect_execute_result(");
        bool __first = true;
        if (GetSuccess() != null && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("success: ");
          __sb.Append(GetSuccess());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Request struct for distributedCommissioning, with DistributeData as field 1; it follows the
    /// same read and write rules as collect_execute_args.
    /// </summary>
    [Serializable]
    public sealed class distributedCommissioning_args : TBase
    {
      private DistributeData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public distributedCommissioning_args()
      {
      }
  
      public DistributeData GetData()
      {
        return _data;
      }
  
      public void SetData(DistributeData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.Struct)
                {
                  DistributeData _v1;
                  _v1 = new DistributeData();
                  _v1.Read(iprot);
                  SetData(_v1);
                }
                else
                {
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
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("distributedCommissioning_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            GetData().Write(oprot);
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("distributedCommissioning_args(");
        bool __first = true;
        if (GetData() != null && __isset.data)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("data: ");
          __sb.Append(GetData());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply struct for distributedCommissioning; the DistributeResult in field 0 is read and
    /// written through its own methods.
    /// </summary>
    [Serializable]
    public sealed class distributedCommissioning_result : TBase
    {
      private DistributeResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public distributedCommissioning_result()
      {
      }
  
      public DistributeResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(DistributeResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  DistributeResult _v1;
                  _v1 = new DistributeResult();
                  _v1.Read(iprot);
                  SetSuccess(_v1);
                }
                else
                {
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
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("distributedCommissioning_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.Struct;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            GetSuccess().Write(oprot);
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("distributedCommissioning_result(");
        bool __first = true;
        if (GetSuccess() != null && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("success: ");
          __sb.Append(GetSuccess());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Empty request struct for the UUID-generation call; it reads by skipping every field and
    /// writes only a stop marker.
    /// </summary>
    [Serializable]
    public sealed class distributedCommissionUUIDGeneration_args : TBase
    {
  
      public distributedCommissionUUIDGeneration_args()
      {
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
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
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("distributedCommissionUUIDGeneration_args");
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("distributedCommissionUUIDGeneration_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply struct carrying the string produced by the UUID-generation call in field 0.
    /// </summary>
    [Serializable]
    public sealed class distributedCommissionUUIDGeneration_result : TBase
    {
      private string _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public distributedCommissionUUIDGeneration_result()
      {
      }
  
      public string GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(string value)
      {
        __isset.success = true;
        _success = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.String)
                {
                  string _v1;
                  _v1 = iprot.ReadString();
                  SetSuccess(_v1);
                }
                else
                {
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
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("distributedCommissionUUIDGeneration_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Both conditions are needed: the flag alone does not cause a null string to be written.
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("distributedCommissionUUIDGeneration_result(");
        bool __first = true;
        if (GetSuccess() != null && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("success: ");
          __sb.Append(GetSuccess());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Wire name of each call, defined once for the client and the processor. The names of the
    /// original interface are not in the repository, so each is a neutral token.
    /// </summary>
    public static class Names
    {
      /// <summary>
      /// Each value serves both as the client's Call message name and as the processor's map key,
      /// so changing one here changes both sides together. A peer using different names gets an
      /// UnknownMethod reply.
      /// </summary>
      public static readonly string collect_execute = "GlobalCommands#1";
      public static readonly string distributedCommissioning = "GlobalCommands#2";
      public static readonly string distributedCommissionUUIDGeneration = "GlobalCommands#3";
    }
  }
}
