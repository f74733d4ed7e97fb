/*
 * Defines both ends of a Thrift RPC service with ten calls: GetInterfaceVersion, plus nine that
 * each send one data struct and get one result struct back. ServiceClient writes a Call message
 * holding an args wrapper, flushes, and reads the next message as the reply. Processor reads the
 * call name, runs the handler registered for it in processMap, and writes a Reply with the
 * caller's sequence id. Call names come from StringTable and Names and must match on both ends.
 * Each args wrapper holds its data at field 1 and each result wrapper its value at field 0, both
 * behind an Isset flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.H1LS
{
  /// <summary>
  /// Load service of H1 devices; the load-context structs are the BLLS ones.
  /// </summary>
  internal sealed partial class H1LoadService
  {
    /// <summary>
    /// ServiceClient implements this over the wire. Processor forwards each decoded request to an
    /// implementation passed to its constructor. Every method but GetInterfaceVersion takes one
    /// struct and returns one struct.
    /// </summary>
    public interface IH1LoadService
    {
      string GetInterfaceVersion();
      Siemens.BT.BLLS.OpenLoadContextResult OpenLoadContext(Siemens.BT.BLLS.OpenLoadContextData data);
      Siemens.BT.BLLS.CloseLoadContextResult CloseLoadContext(Siemens.BT.BLLS.CloseLoadContextData data);
      Siemens.BT.BLLS.PrepBundleResult PrepBackupBundle(Siemens.BT.BLLS.PrepBundleData data);
      Siemens.BT.BLLS.PrepBundleStateResult PrepBackupBundleState(Siemens.BT.BLLS.PrepBundleStateData data);
      Siemens.BT.BLLS.ProcessBundleResult ProcessLoadBundle(Siemens.BT.BLLS.ProcessBundleData data);
      Siemens.BT.BLLS.ProcessBundleStateResult ProcessLoadBundleState(Siemens.BT.BLLS.ProcessBundleStateData data);
      /// <summary>
      /// RestorePrevStep and RestorePrevStepState use data and result types named without the BLLS
      /// namespace, unlike the other calls.
      /// </summary>
      RestorePrevStepResult RestorePrevStep(RestorePrevStepData data);
      RestorePrevStepStateResult RestorePrevStepState(RestorePrevStepStateData data);
      Siemens.BT.BLLS.RestartDeviceResult RestartDevice(Siemens.BT.BLLS.RestartDeviceData data);
    }

    public sealed partial class ServiceClient : IDisposable, IH1LoadService
    {
      /// <summary>
      /// Calls are written on OutputProtocol and replies read from InputProtocol. Both are disposed
      /// with the client.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Placed in every Call header. The recv methods read the reply's id but never check it
      /// against this value.
      /// </summary>
      protected int SeqId;
      /// <summary>
      /// Set by Dispose(bool) so the protocols are released at most once through this client.
      /// </summary>
      private bool _isDisposed;

      /// <summary>
      /// Passes the same protocol as input and output, so a single bidirectional protocol serves
      /// both directions.
      /// </summary>
      public ServiceClient(TProtocol prot) : this(prot, prot)
      {
      }

      public ServiceClient(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Disposes both protocols. A repeated call is a no-op because of _isDisposed.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class Processor : TProcessor
    {
      /// <summary>
      /// The implementation every handler calls. It is set once in the constructor.
      /// </summary>
      private IH1LoadService iface;
      /// <summary>
      /// Maps each wire name to its handler. Process answers any name not found here with an
      /// UnknownMethod exception.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// A handler receives the seqid to echo in its reply, the input positioned after the message
      /// header, and the output for the reply.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      public Processor(IH1LoadService iface)
      {
        this.iface = iface;
        // GetInterfaceVersion is keyed by a StringTable string, the same one ServiceClient sends
        // as its call name.
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        // The other nine calls are keyed by their Names tokens. A token left out here makes
        // Process reject that call as an unknown method.
        processMap[Names.OpenLoadContext] = openLoadContext_Process;
        processMap[Names.CloseLoadContext] = closeLoadContext_Process;
        processMap[Names.PrepBackupBundle] = prepBackupBundle_Process;
        processMap[Names.PrepBackupBundleState] = prepBackupBundleState_Process;
        processMap[Names.ProcessLoadBundle] = processLoadBundle_Process;
        processMap[Names.ProcessLoadBundleState] = processLoadBundleState_Process;
        processMap[Names.RestorePrevStep] = restorePrevStep_Process;
        processMap[Names.RestorePrevStepState] = restorePrevStepState_Process;
        // The indexer assigns rather than adds, so a duplicate key would silently replace the
        // earlier handler instead of throwing.
        processMap[Names.RestartDevice] = restartDevice_Process;
      }

      /// <summary>
      /// Serves exactly one message per call and returns whether the caller may keep reading from
      /// this connection. It returns true after a handled call or an UnknownMethod reply and false
      /// after an IOException. Any other exception, including one from a handler or the
      /// implementation, leaves Process with no reply written.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null when the name is not registered, which is the only case
          // that reaches the unknown-method branch.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // Skipping the args struct and reading the message end keeps the input aligned for the
            // next message even though the call is rejected.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // The message text is two StringTable strings around the received name.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The exception message carries the incoming name and seqid, so the client's recv
            // method takes it as the reply to its call and throws it.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // The connection stays usable after an unknown call because the request was fully
            // consumed and a complete reply sent.
            return true;
          }
          // The handler reads the rest of the request, calls the implementation and writes and
          // flushes the reply itself.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // After an I/O failure the stream position is unknown, so false tells the serving loop
          // to stop.
          return false;
        }
        return true;
      }
    }

    public sealed partial class ServiceClient
    {
      /// <summary>
      /// Send and recv run back to back. Calls on the same client must not overlap, since recv
      /// accepts whatever message arrives next as its reply.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // The call name is the StringTable string that Processor registered for
        // getInterfaceVersion_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flushing hands the buffered request to the transport. Without it the following recv
        // could wait on a reply to a request never sent.
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        // Reads the next message header. Its name and seqid are not compared with the call just
        // sent.
        TMessage msg = InputProtocol.ReadMessageBegin();
        // An exception reply is decoded, its message end consumed, and then thrown, so the caller
        // gets the server's exception type and text.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Set only when field 0 arrived as a string. A reply missing it, or carrying it with
        // another type, ends in MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // The exception text is the call name itself, here the StringTable string.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Round trip for OpenLoadContext. It returns the server's result struct or throws a
      /// TApplicationException.
      /// </summary>
      public Siemens.BT.BLLS.OpenLoadContextResult OpenLoadContext(Siemens.BT.BLLS.OpenLoadContextData data)
      {
        send_OpenLoadContext(data);
        return recv_OpenLoadContext();
      }

      public void send_OpenLoadContext(Siemens.BT.BLLS.OpenLoadContextData data)
      {
        // Labelled with Names.OpenLoadContext so Processor dispatches it to
        // openLoadContext_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.OpenLoadContext, TMessageType.Call, SeqId));
        var args = new openLoadContext_args();
        // The data is stored even if null. Args Write then omits field 1, and the server's handler
        // passes null to the implementation.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Decodes the reply to OpenLoadContext, throwing the server's exception if one came back.
      /// </summary>
      public Siemens.BT.BLLS.OpenLoadContextResult recv_OpenLoadContext()
      {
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
        // The flag is raised only when field 0 arrived as a struct and was decoded. A null result
        // from the server never sets it.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Reached when the server's reply had no usable field 0, for example because the
        // implementation returned null.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.OpenLoadContext);
      }

      /// <summary>
      /// Round trip for CloseLoadContext, built the same way as the other data calls: send the args
      /// wrapper, then read one reply.
      /// </summary>
      public Siemens.BT.BLLS.CloseLoadContextResult CloseLoadContext(Siemens.BT.BLLS.CloseLoadContextData data)
      {
        send_CloseLoadContext(data);
        return recv_CloseLoadContext();
      }

      public void send_CloseLoadContext(Siemens.BT.BLLS.CloseLoadContextData data)
      {
        // The Names.CloseLoadContext label selects closeLoadContext_Process on the server.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.CloseLoadContext, TMessageType.Call, SeqId));
        var args = new closeLoadContext_args();
        // The wrapper marks data as set. A null data still leaves field 1 out of the written
        // struct.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Returns the CloseLoadContextResult carried in field 0, or throws either the server's
      /// exception or MissingResult.
      /// </summary>
      public Siemens.BT.BLLS.CloseLoadContextResult recv_CloseLoadContext()
      {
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
        // MissingResult names the call through its Names token, so the message identifies which
        // request had no result.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.CloseLoadContext);
      }

      /// <summary>
      /// Round trip for PrepBackupBundle. The request type is PrepBundleData and the reply type
      /// PrepBundleResult.
      /// </summary>
      public Siemens.BT.BLLS.PrepBundleResult PrepBackupBundle(Siemens.BT.BLLS.PrepBundleData data)
      {
        send_PrepBackupBundle(data);
        return recv_PrepBackupBundle();
      }

      public void send_PrepBackupBundle(Siemens.BT.BLLS.PrepBundleData data)
      {
        // Names.PrepBackupBundle is the key under which Processor registered
        // prepBackupBundle_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.PrepBackupBundle, TMessageType.Call, SeqId));
        var args = new prepBackupBundle_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads the PrepBackupBundle reply. An Exception-type message is thrown before any result
      /// struct is decoded.
      /// </summary>
      public Siemens.BT.BLLS.PrepBundleResult recv_PrepBackupBundle()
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
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Thrown when field 0 was absent or not a struct in the reply.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.PrepBackupBundle);
      }

      /// <summary>
      /// Round trip for PrepBackupBundleState, taking PrepBundleStateData and returning
      /// PrepBundleStateResult.
      /// </summary>
      public Siemens.BT.BLLS.PrepBundleStateResult PrepBackupBundleState(Siemens.BT.BLLS.PrepBundleStateData data)
      {
        send_PrepBackupBundleState(data);
        return recv_PrepBackupBundleState();
      }

      public void send_PrepBackupBundleState(Siemens.BT.BLLS.PrepBundleStateData data)
      {
        // Labelled Names.PrepBackupBundleState so the server routes it to
        // prepBackupBundleState_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.PrepBackupBundleState, TMessageType.Call, SeqId));
        var args = new prepBackupBundleState_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads one reply message. Returns its field 0 as a PrepBundleStateResult, or throws.
      /// </summary>
      public Siemens.BT.BLLS.PrepBundleStateResult recv_PrepBackupBundleState()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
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
      /// Round trip for ProcessLoadBundle, mapping ProcessBundleData to ProcessBundleResult.
      /// </summary>
      public Siemens.BT.BLLS.ProcessBundleResult ProcessLoadBundle(Siemens.BT.BLLS.ProcessBundleData data)
      {
        send_ProcessLoadBundle(data);
        return recv_ProcessLoadBundle();
      }

      public void send_ProcessLoadBundle(Siemens.BT.BLLS.ProcessBundleData data)
      {
        // The header name Names.ProcessLoadBundle must match the server's processMap key, or the
        // reply is an UnknownMethod exception that recv throws.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ProcessLoadBundle, TMessageType.Call, SeqId));
        var args = new processLoadBundle_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Decodes the ProcessLoadBundle reply, throwing the server's exception when the message type
      /// is Exception.
      /// </summary>
      public Siemens.BT.BLLS.ProcessBundleResult recv_ProcessLoadBundle()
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
      /// Round trip for ProcessLoadBundleState, mapping ProcessBundleStateData to
      /// ProcessBundleStateResult.
      /// </summary>
      public Siemens.BT.BLLS.ProcessBundleStateResult ProcessLoadBundleState(Siemens.BT.BLLS.ProcessBundleStateData data)
      {
        send_ProcessLoadBundleState(data);
        return recv_ProcessLoadBundleState();
      }

      public void send_ProcessLoadBundleState(Siemens.BT.BLLS.ProcessBundleStateData data)
      {
        // Names.ProcessLoadBundleState routes this call to processLoadBundleState_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ProcessLoadBundleState, TMessageType.Call, SeqId));
        var args = new processLoadBundleState_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Returns field 0 of the reply as a ProcessBundleStateResult or throws when it is missing.
      /// </summary>
      public Siemens.BT.BLLS.ProcessBundleStateResult recv_ProcessLoadBundleState()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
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
      /// Round trip for RestorePrevStep, whose request and reply types are the unqualified
      /// RestorePrevStepData and RestorePrevStepResult.
      /// </summary>
      public RestorePrevStepResult RestorePrevStep(RestorePrevStepData data)
      {
        send_RestorePrevStep(data);
        return recv_RestorePrevStep();
      }

      public void send_RestorePrevStep(RestorePrevStepData data)
      {
        // Names.RestorePrevStep labels the call so Processor dispatches it to
        // restorePrevStep_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.RestorePrevStep, TMessageType.Call, SeqId));
        var args = new restorePrevStep_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads the RestorePrevStep reply. Exception messages are thrown and a reply without field 0
      /// ends in MissingResult.
      /// </summary>
      public RestorePrevStepResult recv_RestorePrevStep()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new restorePrevStep_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.RestorePrevStep);
      }

      /// <summary>
      /// Round trip for RestorePrevStepState, using the unqualified RestorePrevStepStateData and
      /// RestorePrevStepStateResult types.
      /// </summary>
      public RestorePrevStepStateResult RestorePrevStepState(RestorePrevStepStateData data)
      {
        send_RestorePrevStepState(data);
        return recv_RestorePrevStepState();
      }

      public void send_RestorePrevStepState(RestorePrevStepStateData data)
      {
        // The Names.RestorePrevStepState label is the key of restorePrevStepState_Process on the
        // server.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.RestorePrevStepState, TMessageType.Call, SeqId));
        var args = new restorePrevStepState_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Returns the RestorePrevStepStateResult carried in field 0 of the reply or throws.
      /// </summary>
      public RestorePrevStepStateResult recv_RestorePrevStepState()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new restorePrevStepState_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.RestorePrevStepState);
      }

      /// <summary>
      /// Round trip for RestartDevice, sending RestartDeviceData and returning RestartDeviceResult.
      /// </summary>
      public Siemens.BT.BLLS.RestartDeviceResult RestartDevice(Siemens.BT.BLLS.RestartDeviceData data)
      {
        send_RestartDevice(data);
        return recv_RestartDevice();
      }

      public void send_RestartDevice(Siemens.BT.BLLS.RestartDeviceData data)
      {
        // Names.RestartDevice routes the call to restartDevice_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.RestartDevice, TMessageType.Call, SeqId));
        var args = new restartDevice_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads the RestartDevice reply in the same order as the other recv methods: header,
      /// optional exception, result struct, message end.
      /// </summary>
      public Siemens.BT.BLLS.RestartDeviceResult recv_RestartDevice()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new restartDevice_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // MissingResult here means the reply arrived without a decodable field 0.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.RestartDevice);
      }

      /// <summary>
      /// Protocols are released only when disposing is true. The flag is set afterwards in every
      /// case, so the release happens at most once.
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
        // Set even when disposing is false, so a later Dispose(true) no longer releases the
        // protocols.
        _isDisposed = true;
      }
    }

    public sealed partial class Processor
    {
      /// <summary>
      /// Reads the empty args struct, ends the incoming message, then asks the implementation for
      /// the version and replies.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        // Closing the incoming message before calling the implementation leaves the input at the
        // next message boundary.
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // If the implementation returns null, the flag is still raised, but Write omits a null
        // string, so the client throws MissingResult.
        result.SetSuccess(iface.GetInterfaceVersion());
        // The reply reuses the StringTable call name and the caller's seqid.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Decodes openLoadContext_args, passes its data (null when field 1 was absent) to the
      /// implementation, and writes the result as a Reply.
      /// </summary>
      public void openLoadContext_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new openLoadContext_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new openLoadContext_result();
        // A null from the implementation ends up as a reply with no field 0, which the client
        // turns into MissingResult.
        result.SetSuccess(iface.OpenLoadContext(args.GetData()));
        // The reply carries the same Names token and the caller's seqid.
        oprot.WriteMessageBegin(new TMessage(Names.OpenLoadContext, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // The flush sends the reply before Process returns, so the client's recv can complete.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same sequence for CloseLoadContext: read args, end message, call the implementation, write
      /// and flush the Reply.
      /// </summary>
      public void closeLoadContext_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new closeLoadContext_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new closeLoadContext_result();
        // Any exception from CloseLoadContext leaves this handler before a reply is written and
        // propagates out of Process.
        result.SetSuccess(iface.CloseLoadContext(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.CloseLoadContext, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles PrepBackupBundle by forwarding the decoded PrepBundleData to the implementation.
      /// </summary>
      public void prepBackupBundle_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new prepBackupBundle_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new prepBackupBundle_result();
        // The returned PrepBundleResult becomes field 0 of the reply if it is not null.
        result.SetSuccess(iface.PrepBackupBundle(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.PrepBackupBundle, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles PrepBackupBundleState, passing PrepBundleStateData through and replying with its
      /// PrepBundleStateResult.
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
      /// Handles ProcessLoadBundle. The request is fully read before the implementation runs.
      /// </summary>
      public void processLoadBundle_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new processLoadBundle_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new processLoadBundle_result();
        // args.GetData() is null when the request had no struct field 1, and the implementation
        // receives that null.
        result.SetSuccess(iface.ProcessLoadBundle(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ProcessLoadBundle, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ProcessLoadBundleState, echoing the caller's seqid in the reply header.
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
      /// Handles RestorePrevStep with the unqualified RestorePrevStepData and RestorePrevStepResult
      /// types.
      /// </summary>
      public void restorePrevStep_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new restorePrevStep_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new restorePrevStep_result();
        result.SetSuccess(iface.RestorePrevStep(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.RestorePrevStep, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles RestorePrevStepState and replies under Names.RestorePrevStepState.
      /// </summary>
      public void restorePrevStepState_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new restorePrevStepState_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new restorePrevStepState_result();
        result.SetSuccess(iface.RestorePrevStepState(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.RestorePrevStepState, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles RestartDevice. The reply is flushed as the final step, so it reaches the client
      /// only after the implementation has returned.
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
    /// Argument struct for GetInterfaceVersion. It has no fields, so the request body is only
    /// struct start, stop and end.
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
              // Any field sent to this struct is skipped, so extra arguments from a peer are
              // ignored.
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

    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      /// <summary>
      /// The version string returned by the server. It is sent only when it is both non-null and
      /// flagged.
      /// </summary>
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
              // Field 0 must be a String to be kept. Any other type is skipped and leaves success
              // unset.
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
          // A flagged null is left out, so the client sees no field 0 and raises MissingResult.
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
        // Example output: getInterfaceVersion_result(success: x) for a version x, or
        // getInterfaceVersion_result() when unset or null.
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
    /// Wrapper that carries OpenLoadContextData as field 1 of the OpenLoadContext request.
    /// </summary>
    [Serializable]
    public sealed class openLoadContext_args : TBase
    {
      private Siemens.BT.BLLS.OpenLoadContextData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        /// <summary>
        /// Raised by SetData, including for null. Write still needs a non-null value to emit field
        /// 1.
        /// </summary>
        public bool data;
      }
  
      public openLoadContext_args()
      {
      }
  
      public Siemens.BT.BLLS.OpenLoadContextData GetData()
      {
        return _data;
      }
  
      public void SetData(Siemens.BT.BLLS.OpenLoadContextData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Depth is raised before and lowered after the read, and the nested data struct's own Read
      /// raises it one more level.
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
              // A struct-typed field 1 is decoded into a fresh OpenLoadContextData. Field 1 of
              // another type is skipped, leaving data null and unflagged.
              case 1:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.OpenLoadContextData _v1;
                  _v1 = new Siemens.BT.BLLS.OpenLoadContextData();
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
          // With data null or unset the struct is written empty, and the server hands null to
          // OpenLoadContext.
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
          // The nested struct is appended through its own ToString.
          __sb.Append(GetData());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Wrapper for the OpenLoadContext reply. The result sits in field 0, which the client reads as
    /// success.
    /// </summary>
    [Serializable]
    public sealed class openLoadContext_result : TBase
    {
      private Siemens.BT.BLLS.OpenLoadContextResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public openLoadContext_result()
      {
      }
  
      public Siemens.BT.BLLS.OpenLoadContextResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(Siemens.BT.BLLS.OpenLoadContextResult value)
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
              // Only a struct-typed field 0 is decoded. Anything else leaves the flag false, which
              // the client reports as MissingResult.
              case 0:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.OpenLoadContextResult _v1;
                  _v1 = new Siemens.BT.BLLS.OpenLoadContextResult();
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
          // Requires both a non-null value and the flag, so a null returned by the implementation
          // never reaches the wire.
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
    /// Wrapper carrying CloseLoadContextData as field 1 of the CloseLoadContext request.
    /// </summary>
    [Serializable]
    public sealed class closeLoadContext_args : TBase
    {
      private Siemens.BT.BLLS.CloseLoadContextData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public closeLoadContext_args()
      {
      }
  
      public Siemens.BT.BLLS.CloseLoadContextData GetData()
      {
        return _data;
      }
  
      public void SetData(Siemens.BT.BLLS.CloseLoadContextData value)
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
              // A second field 1 in the same struct replaces the first decoded value.
              case 1:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.CloseLoadContextData _v1;
                  _v1 = new Siemens.BT.BLLS.CloseLoadContextData();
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
          // Field 1 is written only for non-null, flagged data. Otherwise the struct holds just
          // the stop marker.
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
    /// Reply wrapper for CloseLoadContext, holding CloseLoadContextResult in field 0.
    /// </summary>
    [Serializable]
    public sealed class closeLoadContext_result : TBase
    {
      private Siemens.BT.BLLS.CloseLoadContextResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public closeLoadContext_result()
      {
      }
  
      public Siemens.BT.BLLS.CloseLoadContextResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(Siemens.BT.BLLS.CloseLoadContextResult value)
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
              // Field 0 of the wrong type is skipped, so success stays unset rather than being
              // misread.
              case 0:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.CloseLoadContextResult _v1;
                  _v1 = new Siemens.BT.BLLS.CloseLoadContextResult();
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
          // A null success is dropped even when flagged.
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
    /// Wrapper carrying PrepBundleData as field 1 for the PrepBackupBundle call.
    /// </summary>
    [Serializable]
    public sealed class prepBackupBundle_args : TBase
    {
      private Siemens.BT.BLLS.PrepBundleData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public prepBackupBundle_args()
      {
      }
  
      public Siemens.BT.BLLS.PrepBundleData GetData()
      {
        return _data;
      }
  
      public void SetData(Siemens.BT.BLLS.PrepBundleData value)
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
              // Decodes field 1 into a new PrepBundleData. Unknown ids are skipped so extra fields
              // do not break the read.
              case 1:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.PrepBundleData _v1;
                  _v1 = new Siemens.BT.BLLS.PrepBundleData();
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
          // Skips field 1 when data is null or was never set.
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
    /// Reply wrapper for PrepBackupBundle, with PrepBundleResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class prepBackupBundle_result : TBase
    {
      private Siemens.BT.BLLS.PrepBundleResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public prepBackupBundle_result()
      {
      }
  
      public Siemens.BT.BLLS.PrepBundleResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(Siemens.BT.BLLS.PrepBundleResult value)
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
              // A struct field 0 is read into a fresh PrepBundleResult and flagged, which is what
              // the client's recv checks.
              case 0:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.PrepBundleResult _v1;
                  _v1 = new Siemens.BT.BLLS.PrepBundleResult();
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
          // Writes field 0 only for a non-null flagged result.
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
    /// Wrapper carrying PrepBundleStateData as field 1 for the PrepBackupBundleState call.
    /// </summary>
    [Serializable]
    public sealed class prepBackupBundleState_args : TBase
    {
      private Siemens.BT.BLLS.PrepBundleStateData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public prepBackupBundleState_args()
      {
      }
  
      public Siemens.BT.BLLS.PrepBundleStateData GetData()
      {
        return _data;
      }
  
      public void SetData(Siemens.BT.BLLS.PrepBundleStateData value)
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
              // Field 1 is accepted only as a struct. Another type is skipped and data stays null.
              case 1:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.PrepBundleStateData _v1;
                  _v1 = new Siemens.BT.BLLS.PrepBundleStateData();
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
          // An absent or null data yields an empty args struct.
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
    /// Reply wrapper for PrepBackupBundleState with PrepBundleStateResult in field 0.
    /// </summary>
    [Serializable]
    public sealed class prepBackupBundleState_result : TBase
    {
      private Siemens.BT.BLLS.PrepBundleStateResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public prepBackupBundleState_result()
      {
      }
  
      public Siemens.BT.BLLS.PrepBundleStateResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(Siemens.BT.BLLS.PrepBundleStateResult value)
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
              // Only a struct-typed field 0 sets success. The client throws MissingResult
              // otherwise.
              case 0:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.PrepBundleStateResult _v1;
                  _v1 = new Siemens.BT.BLLS.PrepBundleStateResult();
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
          // Null results are omitted regardless of the flag.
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
    /// Wrapper carrying ProcessBundleData as field 1 for the ProcessLoadBundle call.
    /// </summary>
    [Serializable]
    public sealed class processLoadBundle_args : TBase
    {
      private Siemens.BT.BLLS.ProcessBundleData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public processLoadBundle_args()
      {
      }
  
      public Siemens.BT.BLLS.ProcessBundleData GetData()
      {
        return _data;
      }
  
      public void SetData(Siemens.BT.BLLS.ProcessBundleData value)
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
              // Decodes field 1 into a fresh ProcessBundleData. A repeated field 1 overwrites the
              // earlier one.
              case 1:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.ProcessBundleData _v1;
                  _v1 = new Siemens.BT.BLLS.ProcessBundleData();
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
          // Field 1 is emitted only when data is non-null and flagged.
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
    /// Reply wrapper for ProcessLoadBundle, holding ProcessBundleResult in field 0.
    /// </summary>
    [Serializable]
    public sealed class processLoadBundle_result : TBase
    {
      private Siemens.BT.BLLS.ProcessBundleResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public processLoadBundle_result()
      {
      }
  
      public Siemens.BT.BLLS.ProcessBundleResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(Siemens.BT.BLLS.ProcessBundleResult value)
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
              // Field 0 must be a struct. Otherwise it is skipped and the reply counts as missing
              // a result.
              case 0:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.ProcessBundleResult _v1;
                  _v1 = new Siemens.BT.BLLS.ProcessBundleResult();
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
          // A null success is left out, which the client reports as MissingResult.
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
    /// Wrapper carrying ProcessBundleStateData as field 1 for the ProcessLoadBundleState call.
    /// </summary>
    [Serializable]
    public sealed class processLoadBundleState_args : TBase
    {
      private Siemens.BT.BLLS.ProcessBundleStateData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public processLoadBundleState_args()
      {
      }
  
      public Siemens.BT.BLLS.ProcessBundleStateData GetData()
      {
        return _data;
      }
  
      public void SetData(Siemens.BT.BLLS.ProcessBundleStateData value)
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
              // Only a struct-typed field 1 is decoded. Other ids and types are skipped whole.
              case 1:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.ProcessBundleStateData _v1;
                  _v1 = new Siemens.BT.BLLS.ProcessBundleStateData();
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
          // Writes field 1 only for a non-null, flagged data value.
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
    /// Reply wrapper for ProcessLoadBundleState, with ProcessBundleStateResult in field 0.
    /// </summary>
    [Serializable]
    public sealed class processLoadBundleState_result : TBase
    {
      private Siemens.BT.BLLS.ProcessBundleStateResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public processLoadBundleState_result()
      {
      }
  
      public Siemens.BT.BLLS.ProcessBundleStateResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(Siemens.BT.BLLS.ProcessBundleStateResult value)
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
              // A struct field 0 becomes success. Other types leave it unset.
              case 0:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.ProcessBundleStateResult _v1;
                  _v1 = new Siemens.BT.BLLS.ProcessBundleStateResult();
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
          // A flagged null success is still not written.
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
    /// Wrapper carrying RestorePrevStepData, unqualified unlike the BLLS types, as field 1 of the
    /// RestorePrevStep request.
    /// </summary>
    [Serializable]
    public sealed class restorePrevStep_args : TBase
    {
      private RestorePrevStepData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public restorePrevStep_args()
      {
      }
  
      public RestorePrevStepData GetData()
      {
        return _data;
      }
  
      public void SetData(RestorePrevStepData value)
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
              // Field 1 is decoded into a new RestorePrevStepData only when it is a struct.
              case 1:
                if (field.Type == TType.Struct)
                {
                  RestorePrevStepData _v1;
                  _v1 = new RestorePrevStepData();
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
          TStruct struc = new TStruct("restorePrevStep_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // With null or unset data the request body is an empty struct.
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
        StringBuilder __sb = new StringBuilder("restorePrevStep_args(");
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
    /// Reply wrapper for RestorePrevStep with RestorePrevStepResult in field 0.
    /// </summary>
    [Serializable]
    public sealed class restorePrevStep_result : TBase
    {
      private RestorePrevStepResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public restorePrevStep_result()
      {
      }
  
      public RestorePrevStepResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(RestorePrevStepResult value)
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
              // A non-struct field 0 is skipped, leaving success unset and the client to throw
              // MissingResult.
              case 0:
                if (field.Type == TType.Struct)
                {
                  RestorePrevStepResult _v1;
                  _v1 = new RestorePrevStepResult();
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
          TStruct struc = new TStruct("restorePrevStep_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Field 0 is written only when the result is non-null and flagged.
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
        StringBuilder __sb = new StringBuilder("restorePrevStep_result(");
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
    /// Wrapper carrying RestorePrevStepStateData as field 1 of the RestorePrevStepState request.
    /// </summary>
    [Serializable]
    public sealed class restorePrevStepState_args : TBase
    {
      private RestorePrevStepStateData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public restorePrevStepState_args()
      {
      }
  
      public RestorePrevStepStateData GetData()
      {
        return _data;
      }
  
      public void SetData(RestorePrevStepStateData value)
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
              // Decodes a struct-typed field 1 and flags it. Anything else is skipped.
              case 1:
                if (field.Type == TType.Struct)
                {
                  RestorePrevStepStateData _v1;
                  _v1 = new RestorePrevStepStateData();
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
          TStruct struc = new TStruct("restorePrevStepState_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Omits field 1 when data is null or unset.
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
        StringBuilder __sb = new StringBuilder("restorePrevStepState_args(");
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
    /// Reply wrapper for RestorePrevStepState with RestorePrevStepStateResult in field 0.
    /// </summary>
    [Serializable]
    public sealed class restorePrevStepState_result : TBase
    {
      private RestorePrevStepStateResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public restorePrevStepState_result()
      {
      }
  
      public RestorePrevStepStateResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(RestorePrevStepStateResult value)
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
              // Field 0 is taken only as a struct, decoded into a fresh
              // RestorePrevStepStateResult.
              case 0:
                if (field.Type == TType.Struct)
                {
                  RestorePrevStepStateResult _v1;
                  _v1 = new RestorePrevStepStateResult();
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
          TStruct struc = new TStruct("restorePrevStepState_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null result is not written even after SetSuccess.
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
        StringBuilder __sb = new StringBuilder("restorePrevStepState_result(");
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
    /// Wrapper carrying RestartDeviceData as field 1 of the RestartDevice request.
    /// </summary>
    [Serializable]
    public sealed class restartDevice_args : TBase
    {
      private Siemens.BT.BLLS.RestartDeviceData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public restartDevice_args()
      {
      }
  
      public Siemens.BT.BLLS.RestartDeviceData GetData()
      {
        return _data;
      }
  
      public void SetData(Siemens.BT.BLLS.RestartDeviceData value)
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
              // A struct field 1 is decoded into a new RestartDeviceData. A repeated field 1
              // replaces it.
              case 1:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.RestartDeviceData _v1;
                  _v1 = new Siemens.BT.BLLS.RestartDeviceData();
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
          // Writes field 1 only when data is non-null and flagged. Otherwise the server sees no
          // data.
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
    /// Reply wrapper for RestartDevice, holding RestartDeviceResult in field 0.
    /// </summary>
    [Serializable]
    public sealed class restartDevice_result : TBase
    {
      private Siemens.BT.BLLS.RestartDeviceResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public restartDevice_result()
      {
      }
  
      public Siemens.BT.BLLS.RestartDeviceResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(Siemens.BT.BLLS.RestartDeviceResult value)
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
              // Only a struct-typed field 0 is decoded. Any other type leaves success unset.
              case 0:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.BLLS.RestartDeviceResult _v1;
                  _v1 = new Siemens.BT.BLLS.RestartDeviceResult();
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
          // A null success is omitted, so the client's recv ends in MissingResult.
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
      /// Each token keys one processMap entry and labels both the call and its reply. Changing a
      /// value on only one end makes the peer answer UnknownMethod.
      /// </summary>
      public static readonly string OpenLoadContext = "H1LoadService#1";
      public static readonly string CloseLoadContext = "H1LoadService#2";
      public static readonly string PrepBackupBundle = "H1LoadService#3";
      public static readonly string PrepBackupBundleState = "H1LoadService#4";
      public static readonly string ProcessLoadBundle = "H1LoadService#5";
      public static readonly string ProcessLoadBundleState = "H1LoadService#6";
      public static readonly string RestorePrevStep = "H1LoadService#7";
      public static readonly string RestorePrevStepState = "H1LoadService#8";
      /// <summary>
      /// Nine tokens, one for each data call. GetInterfaceVersion is named through StringTable
      /// instead.
      /// </summary>
      public static readonly string RestartDevice = "H1LoadService#9";
    }
  }
}
