/*
 * Defines a blocking Thrift RPC service of nine calls. It has an interface, a Client that sends a
 * call and waits for its reply, a Processor that reads a call, dispatches it by name to an
 * ILoadService implementation and writes the reply, and an args and a result struct per call. Each
 * call goes out as a Call message whose args struct holds the request in field 1. It comes back as
 * a Reply whose result struct holds the return value in field 0. Client and Processor take each
 * message name from the same source, so both sides must change a name together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLLS
{
  /// <summary>
  /// Load service of the device: load contexts, backup and load bundles, restart.
  /// </summary>
  internal sealed partial class LoadService
  {
    /// <summary>
    /// Contract that Processor dispatches to and Client implements; each method takes one request
    /// struct and returns one result struct, except the version query, which takes none and returns
    /// a string.
    /// </summary>
    public interface ILoadService
    {
      string GetInterfaceVersion();
      GetDeviceInfoResult GetDeviceInfo(GetDeviceInfoData data);
      OpenLoadContextResult OpenLoadContext(OpenLoadContextData data);
      CloseLoadContextResult CloseLoadContext(CloseLoadContextData data);
      PrepBundleResult PrepBackupBundle(PrepBundleData data);
      PrepBundleStateResult PrepBackupBundleState(PrepBundleStateData data);
      ProcessBundleResult ProcessLoadBundle(ProcessBundleData data);
      ProcessBundleStateResult ProcessLoadBundleState(ProcessBundleStateData data);
      RestartDeviceResult RestartDevice(RestartDeviceData data);
    }

    public sealed partial class Client : IDisposable, ILoadService
    {
      /// <summary>
      /// Calls are written to OutputProtocol and replies are read from InputProtocol; the
      /// one-argument constructor stores the same protocol in both.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Stamped on every outgoing Call message; the recv_ methods do not compare the reply's
      /// sequence ID with it, so replies pair with calls only by their order on the stream.
      /// </summary>
      protected int SeqId;
      /// <summary>
      /// Set by the first Dispose, so later calls skip the protocol disposal.
      /// </summary>
      private bool _isDisposed;

      /// <summary>
      /// Single-protocol form, for a connection that reads and writes through one object.
      /// </summary>
      public Client(TProtocol prot) : this(prot, prot)
      {
      }

      public Client(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Runs the disposal logic below with disposing set to true.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class Processor : TProcessor
    {
      /// <summary>
      /// Handler that every dispatch method calls; fixed at construction.
      /// </summary>
      private ILoadService iface;
      /// <summary>
      /// Maps each message name to its dispatch method; Process looks up every incoming message
      /// here, and a name without an entry gets an UnknownMethod error reply.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Dispatch signature: the call's sequence ID and both protocols, called after the message
      /// header has been read.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      /// <summary>
      /// Registers one entry per interface method, nine in all, under the same names the Client
      /// sends; because the indexer overwrites, two equal names would leave only the later handler.
      /// </summary>
      public Processor(ILoadService iface)
      {
        this.iface = iface;
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        processMap[Names.GetDeviceInfo] = getDeviceInfo_Process;
        processMap[Names.OpenLoadContext] = openLoadContext_Process;
        processMap[Names.CloseLoadContext] = closeLoadContext_Process;
        processMap[Names.PrepBackupBundle] = prepBackupBundle_Process;
        processMap[Names.PrepBackupBundleState] = prepBackupBundleState_Process;
        processMap[Names.ProcessLoadBundle] = processLoadBundle_Process;
        processMap[Names.ProcessLoadBundleState] = processLoadBundleState_Process;
        processMap[Names.RestartDevice] = restartDevice_Process;
      }

      /// <summary>
      /// Handles exactly one message from iprot: reads its header, finds the dispatch method by
      /// name and runs it. Returns false only when an IOException occurs; any other exception,
      /// including one thrown by the handler, leaves Process and reaches its caller.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null for an unknown name, which the branch below answers.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // The unknown call's argument struct is skipped whole and the message is ended, so the
            // input is positioned at the next message.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // The error reply keeps the caller's name and sequence ID and has type Exception, so a
            // Client waiting in a recv_ method reads it and throws this TApplicationException.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // Returns true here because the input was consumed cleanly and the connection can
            // carry further calls.
            return true;
          }
          // The dispatch method reads the rest of the message, calls the handler and writes the
          // reply itself.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          return false;
        }
        return true;
      }
    }

    public sealed partial class Client
    {
      /// <summary>
      /// Blocking call: writes the request, then reads the reply from the input protocol before
      /// returning the string.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      /// <summary>
      /// Writes a Call message whose body is an empty args struct, then flushes so the request
      /// leaves before the reply is awaited.
      /// </summary>
      public void send_GetInterfaceVersion()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Without this flush, a buffering transport could hold the request while recv_ waits for
        // its reply.
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads one reply: an Exception message is decoded and thrown; otherwise the result struct
      /// is read and its field 0 returned.
      /// </summary>
      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          // The message is ended before throwing, so the input is positioned past it.
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The flag, not a null check, decides; a result struct with no field 0 leads to
        // MissingResult below.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Reports a reply that arrived without a return value; the message text comes from the
        // same lookup as the message name.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Round trip: the request travels in field 1 of getDeviceInfo_args, and the
      /// GetDeviceInfoResult comes back in field 0 of getDeviceInfo_result.
      /// </summary>
      public GetDeviceInfoResult GetDeviceInfo(GetDeviceInfoData data)
      {
        send_GetDeviceInfo(data);
        return recv_GetDeviceInfo();
      }

      public void send_GetDeviceInfo(GetDeviceInfoData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.GetDeviceInfo, TMessageType.Call, SeqId));
        var args = new getDeviceInfo_args();
        // SetData flags the argument even when data is null, but getDeviceInfo_args.Write skips a
        // null, so the server's args then hold no data and its handler receives null.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public GetDeviceInfoResult recv_GetDeviceInfo()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDeviceInfo_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // If the server's handler returned null, the result Write skipped field 0, so this flag is
        // false and MissingResult is thrown instead of null being returned.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.GetDeviceInfo);
      }

      /// <summary>
      /// Same send-then-receive pattern; a TApplicationException sent by the server is thrown from
      /// here.
      /// </summary>
      public OpenLoadContextResult OpenLoadContext(OpenLoadContextData data)
      {
        send_OpenLoadContext(data);
        return recv_OpenLoadContext();
      }

      public void send_OpenLoadContext(OpenLoadContextData data)
      {
        // Uses Names.OpenLoadContext, the key the Processor registered for
        // openLoadContext_Process, so the server routes the call there.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.OpenLoadContext, TMessageType.Call, SeqId));
        var args = new openLoadContext_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public OpenLoadContextResult recv_OpenLoadContext()
      {
        // The reply's message name is not compared with the call; only the message type and the
        // result struct are checked.
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new openLoadContext_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.OpenLoadContext);
      }

      /// <summary>
      /// Blocks until the CloseLoadContext reply has been read.
      /// </summary>
      public CloseLoadContextResult CloseLoadContext(CloseLoadContextData data)
      {
        send_CloseLoadContext(data);
        return recv_CloseLoadContext();
      }

      public void send_CloseLoadContext(CloseLoadContextData data)
      {
        // Each send_ writes one complete message and flushes; a recv_ must read the reply before
        // another send_, because replies are matched by order.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.CloseLoadContext, TMessageType.Call, SeqId));
        var args = new closeLoadContext_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public CloseLoadContextResult recv_CloseLoadContext()
      {
        // An Exception message here means the server sent a TApplicationException, such as
        // UnknownMethod when it has no entry for this name.
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new closeLoadContext_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Raised when the reply struct lacked field 0, including when the server's handler
        // returned null.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.CloseLoadContext);
      }

      /// <summary>
      /// Sends the PrepBundleData and blocks for the PrepBundleResult.
      /// </summary>
      public PrepBundleResult PrepBackupBundle(PrepBundleData data)
      {
        send_PrepBackupBundle(data);
        return recv_PrepBackupBundle();
      }

      public void send_PrepBackupBundle(PrepBundleData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.PrepBackupBundle, TMessageType.Call, SeqId));
        var args = new prepBackupBundle_args();
        // The request is wrapped in prepBackupBundle_args as field 1.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public PrepBundleResult recv_PrepBackupBundle()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new prepBackupBundle_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Returns the decoded PrepBundleResult only when field 0 was present in the reply.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.PrepBackupBundle);
      }

      /// <summary>
      /// Sends the PrepBundleStateData and blocks for the PrepBundleStateResult; the client keeps
      /// no link between this call and PrepBackupBundle, so their order is up to the caller.
      /// </summary>
      public PrepBundleStateResult PrepBackupBundleState(PrepBundleStateData data)
      {
        send_PrepBackupBundleState(data);
        return recv_PrepBackupBundleState();
      }

      public void send_PrepBackupBundleState(PrepBundleStateData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.PrepBackupBundleState, TMessageType.Call, SeqId));
        var args = new prepBackupBundleState_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public PrepBundleStateResult recv_PrepBackupBundleState()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        // A fresh result struct is made for each reply, so nothing from an earlier call carries
        // over.
        var result = new prepBackupBundleState_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.PrepBackupBundleState);
      }

      /// <summary>
      /// Sends the ProcessBundleData and blocks for the ProcessBundleResult.
      /// </summary>
      public ProcessBundleResult ProcessLoadBundle(ProcessBundleData data)
      {
        send_ProcessLoadBundle(data);
        return recv_ProcessLoadBundle();
      }

      public void send_ProcessLoadBundle(ProcessBundleData data)
      {
        // The wire name comes from Names.ProcessLoadBundle, matching the Processor's key.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ProcessLoadBundle, TMessageType.Call, SeqId));
        var args = new processLoadBundle_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public ProcessBundleResult recv_ProcessLoadBundle()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new processLoadBundle_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ProcessLoadBundle);
      }

      /// <summary>
      /// Sends the ProcessBundleStateData and blocks for the ProcessBundleStateResult.
      /// </summary>
      public ProcessBundleStateResult ProcessLoadBundleState(ProcessBundleStateData data)
      {
        send_ProcessLoadBundleState(data);
        return recv_ProcessLoadBundleState();
      }

      public void send_ProcessLoadBundleState(ProcessBundleStateData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ProcessLoadBundleState, TMessageType.Call, SeqId));
        var args = new processLoadBundleState_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public ProcessBundleStateResult recv_ProcessLoadBundleState()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        // Read through processLoadBundleState_result, which keeps only field 0 and skips other
        // IDs.
        var result = new processLoadBundleState_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ProcessLoadBundleState);
      }

      /// <summary>
      /// Sends the RestartDeviceData and blocks for the RestartDeviceResult, so it returns only
      /// after the server has answered.
      /// </summary>
      public RestartDeviceResult RestartDevice(RestartDeviceData data)
      {
        send_RestartDevice(data);
        return recv_RestartDevice();
      }

      public void send_RestartDevice(RestartDeviceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.RestartDevice, TMessageType.Call, SeqId));
        var args = new restartDevice_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public RestartDeviceResult recv_RestartDevice()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new restartDevice_result();
        // Decodes the RestartDeviceResult nested in field 0.
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.RestartDevice);
      }

      /// <summary>
      /// Disposes each non-null protocol when disposing is true and marks the client disposed, so a
      /// second call does nothing.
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
        // Set even when disposing is false, so a later Dispose(true) no longer disposes the
        // protocols.
        _isDisposed = true;
      }
    }

    public sealed partial class Processor
    {
      /// <summary>
      /// Reads the empty args struct and ends the input message before calling the handler, so the
      /// input is complete before any reply is written.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // The handler's string is flagged even if null; the result Write then omits field 0, and
        // the client raises MissingResult.
        result.SetSuccess(iface.GetInterfaceVersion());
        // The reply reuses the incoming sequence ID and the same name the call arrived under.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// args.GetData() is null when the call carried no field 1, and that null is passed to the
      /// handler unchanged.
      /// </summary>
      public void getDeviceInfo_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDeviceInfo_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDeviceInfo_result();
        // If the handler throws, this method writes no reply, and the exception leaves through
        // Process.
        result.SetSuccess(iface.GetDeviceInfo(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.GetDeviceInfo, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flushes the reply so it reaches the client before Process returns.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Decodes OpenLoadContextData from field 1, calls the handler and replies with its
      /// OpenLoadContextResult in field 0.
      /// </summary>
      public void openLoadContext_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new openLoadContext_args();
        args.Read(iprot);
        // Ending the input message first keeps the input positioned at the next call while the
        // handler runs.
        iprot.ReadMessageEnd();
        var result = new openLoadContext_result();
        result.SetSuccess(iface.OpenLoadContext(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.OpenLoadContext, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same sequence for CloseLoadContext: read args, end the message, call the handler, write
      /// the Reply, flush.
      /// </summary>
      public void closeLoadContext_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new closeLoadContext_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new closeLoadContext_result();
        result.SetSuccess(iface.CloseLoadContext(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.CloseLoadContext, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles PrepBackupBundle; the reply carries the handler's PrepBundleResult in field 0.
      /// </summary>
      public void prepBackupBundle_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new prepBackupBundle_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new prepBackupBundle_result();
        result.SetSuccess(iface.PrepBackupBundle(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.PrepBackupBundle, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles PrepBackupBundleState, with PrepBundleStateData in and PrepBundleStateResult out.
      /// </summary>
      public void prepBackupBundleState_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new prepBackupBundleState_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new prepBackupBundleState_result();
        result.SetSuccess(iface.PrepBackupBundleState(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.PrepBackupBundleState, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ProcessLoadBundle; a null ProcessBundleResult from the handler yields a reply with
      /// no field 0.
      /// </summary>
      public void processLoadBundle_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new processLoadBundle_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new processLoadBundle_result();
        result.SetSuccess(iface.ProcessLoadBundle(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ProcessLoadBundle, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ProcessLoadBundleState; the reply name is Names.ProcessLoadBundleState, matching
      /// what the Client sent.
      /// </summary>
      public void processLoadBundleState_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new processLoadBundleState_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new processLoadBundleState_result();
        result.SetSuccess(iface.ProcessLoadBundleState(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ProcessLoadBundleState, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles RestartDevice; the reply is written and flushed only after the handler returns.
      /// </summary>
      public void restartDevice_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new restartDevice_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new restartDevice_result();
        result.SetSuccess(iface.RestartDevice(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.RestartDevice, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// Body of the version query's Call message: a struct with no fields, so Write sends only the
    /// frame and Stop, and Read discards whatever fields arrive.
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
            switch (field.ID)
            {
              default:
                // All fields are discarded, so extra fields from a sender do not break decoding.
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
    /// Reply body for the version query; the string travels as field 0, the slot the Client tests
    /// through __isset.success.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      private string _success;
  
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
        // Flagged even for null, though the Write below still omits a null string.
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
              // Field 0 must be a String; any other type is skipped, leaving success unflagged so
              // the Client throws MissingResult.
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
          // A flagged null string is not written, so the reader finds only Stop.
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
        // Example: with success set to "v" the text is getInterfaceVersion_result(success: v).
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
    /// Call body for GetDeviceInfo; the request struct is field 1 and is serialized by
    /// GetDeviceInfoData's own Write.
    /// </summary>
    [Serializable]
    public sealed class getDeviceInfo_args : TBase
    {
      private GetDeviceInfoData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public getDeviceInfo_args()
      {
      }
  
      public GetDeviceInfoData GetData()
      {
        return _data;
      }
  
      public void SetData(GetDeviceInfoData value)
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
                  GetDeviceInfoData _v1;
                  // The new GetDeviceInfoData consumes its fields up to its own Stop before this
                  // loop reads the next outer field.
                  _v1 = new GetDeviceInfoData();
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
          TStruct struc = new TStruct("getDeviceInfo_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            // The nested struct is written inline, and WriteFieldEnd follows only after it
            // completes.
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
        StringBuilder __sb = new StringBuilder("getDeviceInfo_args(");
        bool __first = true;
        // Nested data prints through its ToString, e.g. getDeviceInfo_args(data:
        // GetDeviceInfoData(authToken: t)).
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
    /// Reply body for GetDeviceInfo; field 0 holds a GetDeviceInfoResult, which decodes its own
    /// nested structs in turn.
    /// </summary>
    [Serializable]
    public sealed class getDeviceInfo_result : TBase
    {
      private GetDeviceInfoResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getDeviceInfo_result()
      {
      }
  
      public GetDeviceInfoResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(GetDeviceInfoResult value)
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
                  GetDeviceInfoResult _v1;
                  // A fresh result object is made for each occurrence, so a repeated field 0
                  // replaces the first.
                  _v1 = new GetDeviceInfoResult();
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
          TStruct struc = new TStruct("getDeviceInfo_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Example: SetSuccess(null) flags success, but this check skips it, so the client's
          // recv_GetDeviceInfo throws MissingResult.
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
        StringBuilder __sb = new StringBuilder("getDeviceInfo_result(");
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
    /// Call body for OpenLoadContext; field 1 holds an OpenLoadContextData, which is read and
    /// written through that type's own methods.
    /// </summary>
    [Serializable]
    public sealed class openLoadContext_args : TBase
    {
      private OpenLoadContextData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public openLoadContext_args()
      {
      }
  
      public OpenLoadContextData GetData()
      {
        return _data;
      }
  
      public void SetData(OpenLoadContextData value)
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
                // ID 1 with a non-Struct type is skipped, so GetData stays null and the handler is
                // called with null.
                if (field.Type == TType.Struct)
                {
                  OpenLoadContextData _v1;
                  _v1 = new OpenLoadContextData();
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
          TStruct struc = new TStruct("openLoadContext_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 1 only when data was set and is non-null; otherwise the call body is just
          // Stop.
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
        StringBuilder __sb = new StringBuilder("openLoadContext_args(");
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
    /// Reply body for OpenLoadContext, with the OpenLoadContextResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class openLoadContext_result : TBase
    {
      private OpenLoadContextResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public openLoadContext_result()
      {
      }
  
      public OpenLoadContextResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(OpenLoadContextResult value)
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
              // Result structs use ID 0 where args use ID 1; swapping them would make each side
              // skip the other's value.
              case 0:
                if (field.Type == TType.Struct)
                {
                  OpenLoadContextResult _v1;
                  _v1 = new OpenLoadContextResult();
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
          TStruct struc = new TStruct("openLoadContext_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A flagged null result is skipped here, which the Client reports as MissingResult.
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
        StringBuilder __sb = new StringBuilder("openLoadContext_result(");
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
    /// Call body for CloseLoadContext; field 1 holds a CloseLoadContextData.
    /// </summary>
    [Serializable]
    public sealed class closeLoadContext_args : TBase
    {
      private CloseLoadContextData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public closeLoadContext_args()
      {
      }
  
      public CloseLoadContextData GetData()
      {
        return _data;
      }
  
      public void SetData(CloseLoadContextData value)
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
            // Unknown IDs fall through to the default branch and are skipped; only ID 1 is kept.
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.Struct)
                {
                  CloseLoadContextData _v1;
                  _v1 = new CloseLoadContextData();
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
          TStruct struc = new TStruct("closeLoadContext_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The flag and the null check must both pass before field 1 is written.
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
        StringBuilder __sb = new StringBuilder("closeLoadContext_args(");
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
    /// Reply body for CloseLoadContext, with the CloseLoadContextResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class closeLoadContext_result : TBase
    {
      private CloseLoadContextResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public closeLoadContext_result()
      {
      }
  
      public CloseLoadContextResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(CloseLoadContextResult value)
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
                  CloseLoadContextResult _v1;
                  // A repeated field 0 replaces the previously decoded CloseLoadContextResult.
                  _v1 = new CloseLoadContextResult();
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
          TStruct struc = new TStruct("closeLoadContext_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Nothing but Stop is written when success is unset or null.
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
        StringBuilder __sb = new StringBuilder("closeLoadContext_result(");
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
    /// Call body for PrepBackupBundle; field 1 holds a PrepBundleData.
    /// </summary>
    [Serializable]
    public sealed class prepBackupBundle_args : TBase
    {
      private PrepBundleData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public prepBackupBundle_args()
      {
      }
  
      public PrepBundleData GetData()
      {
        return _data;
      }
  
      public void SetData(PrepBundleData value)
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
                  PrepBundleData _v1;
                  _v1 = new PrepBundleData();
                  // Nested read on the same protocol: the PrepBundleData's fields are consumed
                  // before the outer loop continues.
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
          TStruct struc = new TStruct("prepBackupBundle_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Example: a fresh instance with no SetData call writes just the frame and Stop, and the
          // server's handler then gets null.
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
        StringBuilder __sb = new StringBuilder("prepBackupBundle_args(");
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
    /// Reply body for PrepBackupBundle, with the PrepBundleResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class prepBackupBundle_result : TBase
    {
      private PrepBundleResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public prepBackupBundle_result()
      {
      }
  
      public PrepBundleResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(PrepBundleResult value)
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
                  PrepBundleResult _v1;
                  _v1 = new PrepBundleResult();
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
          TStruct struc = new TStruct("prepBackupBundle_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The nested PrepBundleResult writes itself between the outer field's begin and end.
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
        StringBuilder __sb = new StringBuilder("prepBackupBundle_result(");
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
    /// Call body for PrepBackupBundleState; field 1 holds a PrepBundleStateData.
    /// </summary>
    [Serializable]
    public sealed class prepBackupBundleState_args : TBase
    {
      private PrepBundleStateData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public prepBackupBundleState_args()
      {
      }
  
      public PrepBundleStateData GetData()
      {
        return _data;
      }
  
      public void SetData(PrepBundleStateData value)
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
                // Only a Struct-typed field 1 is decoded; any other type at that ID is skipped.
                if (field.Type == TType.Struct)
                {
                  PrepBundleStateData _v1;
                  _v1 = new PrepBundleStateData();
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
          TStruct struc = new TStruct("prepBackupBundleState_args");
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
        StringBuilder __sb = new StringBuilder("prepBackupBundleState_args(");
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
    /// Reply body for PrepBackupBundleState, with the PrepBundleStateResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class prepBackupBundleState_result : TBase
    {
      private PrepBundleStateResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public prepBackupBundleState_result()
      {
      }
  
      public PrepBundleStateResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(PrepBundleStateResult value)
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
                  PrepBundleStateResult _v1;
                  _v1 = new PrepBundleStateResult();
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
          TStruct struc = new TStruct("prepBackupBundleState_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Field 0 is emitted only when flagged and non-null; otherwise the reply body is empty.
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
        StringBuilder __sb = new StringBuilder("prepBackupBundleState_result(");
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
    /// Call body for ProcessLoadBundle; field 1 holds a ProcessBundleData.
    /// </summary>
    [Serializable]
    public sealed class processLoadBundle_args : TBase
    {
      private ProcessBundleData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public processLoadBundle_args()
      {
      }
  
      public ProcessBundleData GetData()
      {
        return _data;
      }
  
      public void SetData(ProcessBundleData value)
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
                  ProcessBundleData _v1;
                  _v1 = new ProcessBundleData();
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
          TStruct struc = new TStruct("processLoadBundle_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The flag and the null check together decide whether field 1 is sent.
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
        StringBuilder __sb = new StringBuilder("processLoadBundle_args(");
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
    /// Reply body for ProcessLoadBundle, with the ProcessBundleResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class processLoadBundle_result : TBase
    {
      private ProcessBundleResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public processLoadBundle_result()
      {
      }
  
      public ProcessBundleResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ProcessBundleResult value)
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
                // A wrongly typed field 0 is skipped whole, leaving success unflagged.
                if (field.Type == TType.Struct)
                {
                  ProcessBundleResult _v1;
                  _v1 = new ProcessBundleResult();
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
          TStruct struc = new TStruct("processLoadBundle_result");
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
        StringBuilder __sb = new StringBuilder("processLoadBundle_result(");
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
    /// Call body for ProcessLoadBundleState; field 1 holds a ProcessBundleStateData.
    /// </summary>
    [Serializable]
    public sealed class processLoadBundleState_args : TBase
    {
      private ProcessBundleStateData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public processLoadBundleState_args()
      {
      }
  
      public ProcessBundleStateData GetData()
      {
        return _data;
      }
  
      public void SetData(ProcessBundleStateData value)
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
                  ProcessBundleStateData _v1;
                  _v1 = new ProcessBundleStateData();
                  // The nested ProcessBundleStateData is read in place on the same protocol before
                  // the next outer field.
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
          TStruct struc = new TStruct("processLoadBundleState_args");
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
        StringBuilder __sb = new StringBuilder("processLoadBundleState_args(");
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
    /// Reply body for ProcessLoadBundleState, with the ProcessBundleStateResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class processLoadBundleState_result : TBase
    {
      private ProcessBundleStateResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public processLoadBundleState_result()
      {
      }
  
      public ProcessBundleStateResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ProcessBundleStateResult value)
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
                  ProcessBundleStateResult _v1;
                  _v1 = new ProcessBundleStateResult();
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
          TStruct struc = new TStruct("processLoadBundleState_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Skips a flagged null success, which the Client then reports as MissingResult.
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
        StringBuilder __sb = new StringBuilder("processLoadBundleState_result(");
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
    /// Call body for RestartDevice; field 1 holds a RestartDeviceData.
    /// </summary>
    [Serializable]
    public sealed class restartDevice_args : TBase
    {
      private RestartDeviceData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public restartDevice_args()
      {
      }
  
      public RestartDeviceData GetData()
      {
        return _data;
      }
  
      public void SetData(RestartDeviceData value)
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
                  RestartDeviceData _v1;
                  _v1 = new RestartDeviceData();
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
          TStruct struc = new TStruct("restartDevice_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Example: after SetData(d) with d non-null, the body is field 1 holding d's own fields,
          // then Stop.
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
        StringBuilder __sb = new StringBuilder("restartDevice_args(");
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
    /// Reply body for RestartDevice, with the RestartDeviceResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class restartDevice_result : TBase
    {
      private RestartDeviceResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public restartDevice_result()
      {
      }
  
      public RestartDeviceResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(RestartDeviceResult value)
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
                // Field 0 must be a Struct; any other type or ID is skipped.
                if (field.Type == TType.Struct)
                {
                  RestartDeviceResult _v1;
                  _v1 = new RestartDeviceResult();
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
          TStruct struc = new TStruct("restartDevice_result");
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
        StringBuilder __sb = new StringBuilder("restartDevice_result(");
        bool __first = true;
        // Example: an instance with nothing set prints restartDevice_result().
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
      /// Each string is both the message name the Client sends and the key the Processor registers,
      /// so changing a value renames that call on both sides at once; a peer still using the old
      /// name then gets an UnknownMethod error.
      /// </summary>
      public static readonly string GetDeviceInfo = "LoadService#1";
      public static readonly string OpenLoadContext = "LoadService#2";
      public static readonly string CloseLoadContext = "LoadService#3";
      public static readonly string PrepBackupBundle = "LoadService#4";
      public static readonly string PrepBackupBundleState = "LoadService#5";
      public static readonly string ProcessLoadBundle = "LoadService#6";
      public static readonly string ProcessLoadBundleState = "LoadService#7";
      /// <summary>
      /// Values must stay unique, because a duplicate would make the Processor's map keep only the
      /// handler assigned last.
      /// </summary>
      public static readonly string RestartDevice = "LoadService#8";
    }
  }
}
