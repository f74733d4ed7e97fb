/*
 * Carries thirteen request and reply calls between a client and a server over Apache Thrift
 * protocols. On the client side, CssmClient turns each ICssm call into a send step and a receive
 * step. The send step writes a Call message holding an args struct and flushes it. The receive
 * step reads either an exception message, which it throws, or a result struct, whose success value
 * it returns. On the server side, CssmProcessor reads a message header, finds a handler by the
 * message name in a map filled in its constructor, and runs it: the handler decodes the args,
 * calls the ICssm implementation and writes a Reply under the same sequence id. Both sides take
 * the wire names from Names and one StringTable entry, so a call reaches its handler only if both
 * ends use the same string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.CSSM
{
  /// <summary>
  /// Controller state service: device info and status, locking, events, restart.
  /// </summary>
  internal sealed partial class CSSM
  {
    /// <summary>
    /// Contract shared by both ends: the client implements it by making remote calls, and the
    /// processor forwards decoded requests to a local implementation of it. Every operation except
    /// GetInterfaceVersion takes exactly one data struct and returns exactly one result struct.
    /// </summary>
    public interface ICssm
    {
      /// <summary>
      /// Takes no argument. Its args struct therefore carries no fields on the wire, and its result
      /// carries a plain string at field id 0 rather than a struct.
      /// </summary>
      string GetInterfaceVersion();
      ClearAppResult ClearApp(ClearAppData data);
      GetDeviceInfoResult GetDeviceInfo(GetDeviceInfoData data);
      GetDeviceStatusResult GetDeviceStatus(GetDeviceStatusData data);
      GetDirectoryInfoResult GetDirectoryInfo(GetDirectoryInfoData data);
      LockDeviceResult LockDevice(LockDeviceData data);
      UnlockDeviceResult UnlockDevice(UnlockDeviceData data);
      PollDeviceStateResult PollDeviceState(PollDeviceStateData data);
      EventResult ProcessEvent(EventData data);
      ProgramChangeRequestResult ProgramChangeRequest(ProgramChangeRequestData data);
      RestartDeviceResult RestartDevice(RestartDeviceData data);
      SetEvNotifInhibitResult SetEvNotifInhibit(SetEvNotifInhibitData data);
      UpdateLastActionResult UpdateLastAction(UpdateLastActionData data);
    }

    public sealed partial class CssmClient : IDisposable, ICssm
    {
      /// <summary>
      /// Protocol that every receive step reads replies from. With the one-argument constructor it
      /// is the same object as OutputProtocol.
      /// </summary>
      protected TProtocol InputProtocol;
      /// <summary>
      /// Protocol that every send step writes Call messages to. Each send flushes its transport, so
      /// the request leaves before the matching receive step starts waiting.
      /// </summary>
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Sequence id stamped into every outgoing Call header. The receive steps never compare it
      /// with the id in the reply, so a reply is paired with its request only by reading replies in
      /// the order the requests were sent.
      /// </summary>
      protected int SeqId;
      /// <summary>
      /// Set by Dispose(bool), so that a later Dispose call does not dispose the protocols a second
      /// time.
      /// </summary>
      private bool _isDisposed;

      /// <summary>
      /// Uses one protocol object for both directions, so both fields refer to the same instance.
      /// Dispose then calls that instance's Dispose once through each field.
      /// </summary>
      public CssmClient(TProtocol prot) : this(prot, prot)
      {
      }

      /// <summary>
      /// Stores the two protocols with no checks. A null value fails only at the first send or
      /// receive that uses it, while Dispose skips null fields.
      /// </summary>
      public CssmClient(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Public dispose path. It passes true so that the protocols held in the two fields are
      /// disposed as well, not only the flag updated.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class CssmProcessor : TProcessor
    {
      /// <summary>
      /// Implementation that every handler passes decoded arguments to. Nothing is done around
      /// these calls beyond decoding the args and encoding the reply.
      /// </summary>
      private ICssm iface;
      /// <summary>
      /// Looks up a handler by the method name in the incoming header. Its keys are the Names
      /// strings plus one StringTable entry, so changing any of those strings changes which
      /// incoming messages reach which handler.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Handler signature: the sequence id taken from the incoming header, the input protocol
      /// positioned just after that header, and the protocol the reply is written to.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      /// <summary>
      /// Registers one handler for each of the thirteen interface methods. Registration uses the
      /// indexer, so a repeated key would silently replace the earlier handler instead of throwing;
      /// every key must therefore stay distinct.
      /// </summary>
      public CssmProcessor(ICssm iface)
      {
        this.iface = iface;
        // The version call takes its wire name from StringTable rather than Names. The client's
        // send step and MissingResult message use the same entry, which keeps both ends matched.
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        processMap[Names.ClearApp] = clearApp_Process;
        processMap[Names.GetDeviceInfo] = getDeviceInfo_Process;
        processMap[Names.GetDeviceStatus] = getDeviceStatus_Process;
        processMap[Names.GetDirectoryInfo] = getDirectoryInfo_Process;
        processMap[Names.LockDevice] = lockDevice_Process;
        processMap[Names.UnlockDevice] = unlockDevice_Process;
        processMap[Names.PollDeviceState] = pollDeviceState_Process;
        processMap[Names.ProcessEvent] = processEvent_Process;
        processMap[Names.ProgramChangeRequest] = programChangeRequest_Process;
        processMap[Names.RestartDevice] = restartDevice_Process;
        processMap[Names.SetEvNotifInhibit] = setEvNotifInhibit_Process;
        processMap[Names.UpdateLastAction] = updateLastAction_Process;
      }

      /// <summary>
      /// Handles exactly one incoming message per call and reports whether the connection is still
      /// usable. It returns true when the message was handled or answered with an error, and false
      /// only when an IOException occurred while reading or writing; a caller can use false to stop
      /// serving that connection.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          // Reads the message header: the name, the message type and the sequence id. The type is
          // never checked, so any message is dispatched by its name alone.
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // For a name that is not in the map, TryGetValue sets fn to null, and the test below
          // relies on that.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // Skips the whole argument struct without decoding it. This keeps the input stream
            // aligned on the next message even though the call is rejected.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // UnknownMethod error whose text places the received name between two StringTable
            // pieces. A client that sends an unregistered name, such as CSSM#99, gets this
            // exception thrown from its receive step.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The error reply repeats the request's name and sequence id and uses the Exception
            // message type. That type is what every client receive step checks first.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            // Flushing pushes the error out at once. A buffered transport could otherwise hold it
            // while the client blocks waiting for an answer.
            oprot.Transport.Flush();
            // Returns true because an unknown method is answered at the protocol level; the
            // connection itself is still in a usable state.
            return true;
          }
          // The handler reads the args, calls the implementation and writes the reply. Any
          // exception other than IOException thrown here, including one from the implementation,
          // propagates out of Process, and no reply is written for that message.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // An IOException from reading the header, from skipping, or from inside any handler
          // becomes a false return instead of being rethrown.
          return false;
        }
        return true;
      }
    }

    public sealed partial class CssmClient
    {
      /// <summary>
      /// Blocking round trip: it writes the request and then reads the reply on the same thread.
      /// Calls on one client must not overlap, because the receive step takes whichever message
      /// arrives next on InputProtocol.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      /// <summary>
      /// Writes a Call header carrying the StringTable wire name, then an args struct that holds
      /// only the stop marker, then ends and flushes the message.
      /// </summary>
      public void send_GetInterfaceVersion()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads the next message from the server. An Exception-type message is decoded and thrown;
      /// any other message is read as the result struct, and its success string is returned.
      /// </summary>
      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          // Reads the exception body and ends the message before throwing. The stream is then
          // positioned at the following message if the caller keeps using the client.
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The flag is set only when field 0 arrived with type String. A reply whose success was
        // null or sent with another type therefore reaches the MissingResult throw below.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // MissingResult carries the call's wire name. When a reply holds only the stop marker, the
        // caller sees this exception instead of a null return value.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Pairs send and receive in the same way as GetInterfaceVersion, but the ClearAppData
      /// argument travels as field 1 of the args struct.
      /// </summary>
      public ClearAppResult ClearApp(ClearAppData data)
      {
        send_ClearApp(data);
        // If the send step throws, for example on a transport failure during the flush, the
        // receive step is never reached and no reply is read.
        return recv_ClearApp();
      }

      /// <summary>
      /// SetData marks the field as set even when data is null. Write also tests for null and
      /// leaves the field out, so the server handler then receives args whose GetData returns null.
      /// </summary>
      public void send_ClearApp(ClearAppData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ClearApp, TMessageType.Call, SeqId));
        var args = new clearApp_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Handles the reply like recv_GetInterfaceVersion, except that field 0 must be a struct,
      /// which ClearAppResult.Read decodes.
      /// </summary>
      public ClearAppResult recv_ClearApp()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        // A new result object per call, so no value from an earlier reply can leak into this one.
        var result = new clearApp_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ClearApp);
      }

      /// <summary>
      /// Round trip for the device information query. It follows the same send-then-receive order
      /// and has the same rule against overlapping calls on one client.
      /// </summary>
      public GetDeviceInfoResult GetDeviceInfo(GetDeviceInfoData data)
      {
        send_GetDeviceInfo(data);
        return recv_GetDeviceInfo();
      }

      public void send_GetDeviceInfo(GetDeviceInfoData data)
      {
        // Names.GetDeviceInfo is both the header name written here and the key the processor
        // dispatches on. Changing it on only one side turns this call into an UnknownMethod error.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.GetDeviceInfo, TMessageType.Call, SeqId));
        var args = new getDeviceInfo_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public GetDeviceInfoResult recv_GetDeviceInfo()
      {
        // An exception reply is raised as a TApplicationException with the server's type and
        // message, not as a result value.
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
        // Field 0 decoded as a GetDeviceInfoResult sets the flag. Any other content ends in
        // MissingResult naming the device information call.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.GetDeviceInfo);
      }

      /// <summary>
      /// Device status round trip. Its wire name and args layout differ from the device information
      /// call only in the Names entry and the data type.
      /// </summary>
      public GetDeviceStatusResult GetDeviceStatus(GetDeviceStatusData data)
      {
        send_GetDeviceStatus(data);
        return recv_GetDeviceStatus();
      }

      /// <summary>
      /// Builds and writes the args with the data at field 1, then flushes. The receive step that
      /// follows expects the reply for exactly this request.
      /// </summary>
      public void send_GetDeviceStatus(GetDeviceStatusData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.GetDeviceStatus, TMessageType.Call, SeqId));
        var args = new getDeviceStatus_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads the reply; each failure path, an exception message or a missing field 0, ends in a
      /// thrown TApplicationException.
      /// </summary>
      public GetDeviceStatusResult recv_GetDeviceStatus()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDeviceStatus_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.GetDeviceStatus);
      }

      /// <summary>
      /// Directory information round trip. GetDirectoryInfoData is sent as field 1, and the reply's
      /// field 0 is decoded as GetDirectoryInfoResult.
      /// </summary>
      public GetDirectoryInfoResult GetDirectoryInfo(GetDirectoryInfoData data)
      {
        send_GetDirectoryInfo(data);
        return recv_GetDirectoryInfo();
      }

      /// <summary>
      /// Ending the message before flushing completes the framing that the server's ReadMessageEnd
      /// expects.
      /// </summary>
      public void send_GetDirectoryInfo(GetDirectoryInfoData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.GetDirectoryInfo, TMessageType.Call, SeqId));
        var args = new getDirectoryInfo_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// ReadMessageEnd runs before the success test, so the message has been fully consumed even
      /// when MissingResult is thrown.
      /// </summary>
      public GetDirectoryInfoResult recv_GetDirectoryInfo()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDirectoryInfo_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.GetDirectoryInfo);
      }

      /// <summary>
      /// Lock request round trip. The result returned is whatever the implementation on the server
      /// produced; this client adds no meaning to it.
      /// </summary>
      public LockDeviceResult LockDevice(LockDeviceData data)
      {
        send_LockDevice(data);
        return recv_LockDevice();
      }

      /// <summary>
      /// Names.LockDevice must match the processor's key for the lock handler, otherwise the server
      /// answers with UnknownMethod.
      /// </summary>
      public void send_LockDevice(LockDeviceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.LockDevice, TMessageType.Call, SeqId));
        var args = new lockDevice_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reply is read in the same order as the other receive steps: header, then either an
      /// exception body or the result struct, then the message end.
      /// </summary>
      public LockDeviceResult recv_LockDevice()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new lockDevice_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.LockDevice);
      }

      /// <summary>
      /// Unlock request round trip. It is independent of LockDevice on this side; no lock state is
      /// kept in the client.
      /// </summary>
      public UnlockDeviceResult UnlockDevice(UnlockDeviceData data)
      {
        send_UnlockDevice(data);
        return recv_UnlockDevice();
      }

      /// <summary>
      /// A null data value is marked as set but not written, so the server receives an unlock
      /// request with no data field.
      /// </summary>
      public void send_UnlockDevice(UnlockDeviceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.UnlockDevice, TMessageType.Call, SeqId));
        var args = new unlockDevice_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// The header type is the only thing checked before the body is decoded. The reply's name and
      /// sequence id are read but not compared with the request.
      /// </summary>
      public UnlockDeviceResult recv_UnlockDevice()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new unlockDevice_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.UnlockDevice);
      }

      /// <summary>
      /// State polling round trip. Each poll is a full blocking exchange, so a caller polling in a
      /// loop holds the client for the length of each exchange.
      /// </summary>
      public PollDeviceStateResult PollDeviceState(PollDeviceStateData data)
      {
        send_PollDeviceState(data);
        return recv_PollDeviceState();
      }

      /// <summary>
      /// Writes the poll args and flushes at once, so a poll is never held back by transport
      /// buffering.
      /// </summary>
      public void send_PollDeviceState(PollDeviceStateData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.PollDeviceState, TMessageType.Call, SeqId));
        var args = new pollDeviceState_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// A poll reply without field 0 ends in MissingResult rather than in an empty result.
      /// </summary>
      public PollDeviceStateResult recv_PollDeviceState()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new pollDeviceState_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.PollDeviceState);
      }

      /// <summary>
      /// Event delivery round trip. EventData goes out as field 1, and the EventResult in field 0
      /// of the reply is returned.
      /// </summary>
      public EventResult ProcessEvent(EventData data)
      {
        send_ProcessEvent(data);
        return recv_ProcessEvent();
      }

      /// <summary>
      /// The header name Names.ProcessEvent selects processEvent_Process on the server side.
      /// </summary>
      public void send_ProcessEvent(EventData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ProcessEvent, TMessageType.Call, SeqId));
        var args = new processEvent_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Any exception message from the server, such as UnknownMethod for a name missing there, is
      /// thrown from this receive step.
      /// </summary>
      public EventResult recv_ProcessEvent()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new processEvent_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ProcessEvent);
      }

      /// <summary>
      /// Program change request round trip. It follows the same framing as every other call and is
      /// distinguished on the wire only by its name.
      /// </summary>
      public ProgramChangeRequestResult ProgramChangeRequest(ProgramChangeRequestData data)
      {
        send_ProgramChangeRequest(data);
        return recv_ProgramChangeRequest();
      }

      /// <summary>
      /// Args field id 1 and type struct must match what programChangeRequest_args.Read accepts on
      /// the server; a mismatch would be skipped there, leaving the data null.
      /// </summary>
      public void send_ProgramChangeRequest(ProgramChangeRequestData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ProgramChangeRequest, TMessageType.Call, SeqId));
        var args = new programChangeRequest_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Returns the decoded ProgramChangeRequestResult only when field 0 arrived as a struct.
      /// </summary>
      public ProgramChangeRequestResult recv_ProgramChangeRequest()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new programChangeRequest_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ProgramChangeRequest);
      }

      /// <summary>
      /// Restart request round trip. This call still waits for a reply; if the connection drops
      /// before the reply arrives, the receive step fails on the transport.
      /// </summary>
      public RestartDeviceResult RestartDevice(RestartDeviceData data)
      {
        send_RestartDevice(data);
        return recv_RestartDevice();
      }

      /// <summary>
      /// Flush sends the restart request before the client blocks in recv_RestartDevice.
      /// </summary>
      public void send_RestartDevice(RestartDeviceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.RestartDevice, TMessageType.Call, SeqId));
        var args = new restartDevice_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// A reply lacking field 0 throws MissingResult named after the restart call, even if the
      /// server acted on the request.
      /// </summary>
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
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.RestartDevice);
      }

      /// <summary>
      /// Round trip for the SetEvNotifInhibit call. SetEvNotifInhibitData is sent as field 1, and
      /// SetEvNotifInhibitResult is read from field 0.
      /// </summary>
      public SetEvNotifInhibitResult SetEvNotifInhibit(SetEvNotifInhibitData data)
      {
        send_SetEvNotifInhibit(data);
        return recv_SetEvNotifInhibit();
      }

      /// <summary>
      /// The wire name comes from Names.SetEvNotifInhibit, the same field the processor registers.
      /// </summary>
      public void send_SetEvNotifInhibit(SetEvNotifInhibitData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.SetEvNotifInhibit, TMessageType.Call, SeqId));
        var args = new setEvNotifInhibit_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Follows the common reply rule: an exception message is thrown, and a decoded field 0 is
      /// returned.
      /// </summary>
      public SetEvNotifInhibitResult recv_SetEvNotifInhibit()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setEvNotifInhibit_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.SetEvNotifInhibit);
      }

      /// <summary>
      /// Round trip for the UpdateLastAction call, the last of the twelve calls that take a data
      /// struct.
      /// </summary>
      public UpdateLastActionResult UpdateLastAction(UpdateLastActionData data)
      {
        send_UpdateLastAction(data);
        return recv_UpdateLastAction();
      }

      /// <summary>
      /// Writes UpdateLastActionData at field 1 and flushes the message.
      /// </summary>
      public void send_UpdateLastAction(UpdateLastActionData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.UpdateLastAction, TMessageType.Call, SeqId));
        var args = new updateLastAction_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Returns the UpdateLastActionResult from field 0 or throws MissingResult named after this
      /// call.
      /// </summary>
      public UpdateLastActionResult recv_UpdateLastAction()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new updateLastAction_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.UpdateLastAction);
      }

      /// <summary>
      /// Disposes the protocols only on the first call, and only when called through Dispose(). The
      /// flag is set afterwards in every case, so later calls do nothing.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!_isDisposed)
        {
          if (disposing)
          {
            // The null checks let a client built with a null protocol still be disposed without
            // throwing.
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
        // Set outside the first-call test, so it also records a call made with disposing false,
        // which never releases the protocols.
        _isDisposed = true;
      }
    }

    public sealed partial class CssmProcessor
    {
      /// <summary>
      /// Server side of GetInterfaceVersion: consumes the empty args, ends the input message, and
      /// replies with the implementation's string under the request's sequence id.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        // Every handler finishes reading the request before calling the implementation and before
        // writing anything. The input and output sides are therefore never used in the middle of a
        // message at the same time.
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // A null version string is stored with its flag set, but the result's Write leaves null
        // out. The client then throws MissingResult instead of returning null.
        result.SetSuccess(iface.GetInterfaceVersion());
        // The reply reuses the incoming seqid. Replies are written in the order requests are
        // handled, which is the order the client reads them in.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Decodes field 1 into ClearAppData and passes it to the implementation. If the client left
      /// the field out, the implementation receives null.
      /// </summary>
      public void clearApp_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new clearApp_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new clearApp_result();
        // If the implementation throws, nothing is written for this request. The exception travels
        // through Process to its caller.
        result.SetSuccess(iface.ClearApp(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ClearApp, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flush ends each handler, so the reply is on the wire before Process returns true.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same read, call, reply sequence as clearApp_Process, for the device information query.
      /// </summary>
      public void getDeviceInfo_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDeviceInfo_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDeviceInfo_result();
        // Whatever object the implementation returns is sent back. A null return is left out by
        // the result's Write and becomes MissingResult on the client.
        result.SetSuccess(iface.GetDeviceInfo(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.GetDeviceInfo, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles a device status request. Its reply header uses Names.GetDeviceStatus, which the
      /// client does not check, but it keeps the reply self-describing.
      /// </summary>
      public void getDeviceStatus_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDeviceStatus_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDeviceStatus_result();
        // The data passed in is the one decoded from field 1, or null when that field was missing
        // or had the wrong type.
        result.SetSuccess(iface.GetDeviceStatus(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.GetDeviceStatus, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles a directory information request by forwarding the decoded GetDirectoryInfoData.
      /// </summary>
      public void getDirectoryInfo_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDirectoryInfo_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDirectoryInfo_result();
        result.SetSuccess(iface.GetDirectoryInfo(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.GetDirectoryInfo, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles a lock request. The processor itself keeps no lock state; any locking is done by
      /// the implementation.
      /// </summary>
      public void lockDevice_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new lockDevice_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new lockDevice_result();
        // The lock decision and its result come entirely from iface.LockDevice.
        result.SetSuccess(iface.LockDevice(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.LockDevice, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles an unlock request the same way as lockDevice_Process, using the unlock args and
      /// result types.
      /// </summary>
      public void unlockDevice_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new unlockDevice_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new unlockDevice_result();
        result.SetSuccess(iface.UnlockDevice(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.UnlockDevice, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles a state poll. Each poll is one message, read, answered and flushed before Process
      /// returns.
      /// </summary>
      public void pollDeviceState_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new pollDeviceState_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new pollDeviceState_result();
        result.SetSuccess(iface.PollDeviceState(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.PollDeviceState, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles an event. The EventResult from the implementation is sent back in field 0.
      /// </summary>
      public void processEvent_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new processEvent_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new processEvent_result();
        result.SetSuccess(iface.ProcessEvent(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ProcessEvent, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles a program change request with the same read, call, reply order.
      /// </summary>
      public void programChangeRequest_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new programChangeRequest_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new programChangeRequest_result();
        result.SetSuccess(iface.ProgramChangeRequest(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ProgramChangeRequest, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles a restart request. The reply is written only after iface.RestartDevice returns.
      /// </summary>
      public void restartDevice_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new restartDevice_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new restartDevice_result();
        // If the implementation does not return, for example because the process stops, no reply
        // is sent and the client's receive step fails on the transport.
        result.SetSuccess(iface.RestartDevice(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.RestartDevice, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetEvNotifInhibit by forwarding the decoded SetEvNotifInhibitData.
      /// </summary>
      public void setEvNotifInhibit_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setEvNotifInhibit_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setEvNotifInhibit_result();
        result.SetSuccess(iface.SetEvNotifInhibit(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.SetEvNotifInhibit, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles UpdateLastAction, the last handler registered in the constructor.
      /// </summary>
      public void updateLastAction_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new updateLastAction_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new updateLastAction_result();
        // The implementation's result becomes field 0 of the reply struct, as in every other
        // handler.
        result.SetSuccess(iface.UpdateLastAction(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.UpdateLastAction, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// Args struct of the version call. It defines no fields and serves only as the frame between
    /// message begin and message end.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase
    {
  
      public getInterfaceVersion_args()
      {
      }
  
      /// <summary>
      /// Reads fields until the stop marker and skips each one, since this struct defines none.
      /// Extra fields from a peer are therefore read past without error.
      /// </summary>
      public void Read(TProtocol iprot)
      {
        // Raises the protocol's nesting counter, so input that is nested too deeply fails instead
        // of recursing without end. The finally block lowers the counter again even when a read
        // throws.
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
                // Skip consumes a field of any type, including nested containers, so the loop's
                // next ReadFieldBegin starts at a field boundary.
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
          // The struct name is handed to WriteStructBegin. The binary and compact protocols do not
          // put it on the wire, so a rename there does not change the bytes sent.
          TStruct struc = new TStruct("getInterfaceVersion_args");
          oprot.WriteStructBegin(struc);
          // The stop marker alone makes up the whole body of this struct on the wire.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }
  
      /// <summary>
      /// Always yields the struct name followed by empty parentheses, since there are no fields to
      /// print.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("getInterfaceVersion_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Result struct of the version call, wrapping the returned string as field 0.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      /// <summary>
      /// Holds the returned version string; it is null until SetSuccess or Read stores a value.
      /// </summary>
      private string _success;
  
      /// <summary>
      /// Records that a success value was stored, apart from whether that value is null. Write and
      /// ToString require both a true flag and a non-null value.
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
  
      /// <summary>
      /// Marks the flag even for null, so the flag alone cannot tell a real value from a stored
      /// null.
      /// </summary>
      public void SetSuccess(string value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Accepts field 0 only with type String. The same id carrying another type is skipped and
      /// leaves the flag false, and every other id is skipped too.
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
                  // ReadString decodes the protocol's string encoding, UTF-8 in the standard
                  // Thrift protocols.
                  _v1 = iprot.ReadString();
                  // Stored through SetSuccess so that the flag the client's receive step tests is
                  // set.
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
  
      /// <summary>
      /// Writes field 0 only when a value is present. Otherwise the struct consists of just the
      /// stop marker, which the client reads as a missing result.
      /// </summary>
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getInterfaceVersion_result");
          oprot.WriteStructBegin(struc);
          // One TField is filled in here for the only field and passed to WriteFieldBegin; the
          // same pattern appears in every struct below.
          TField field = new TField();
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
  
      /// <summary>
      /// Example: a result holding the string 1.2 prints as getInterfaceVersion_result(success:
      /// 1.2), and an unset one prints getInterfaceVersion_result().
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("getInterfaceVersion_result(");
        bool __first = true;
        if (GetSuccess() != null && __isset.success)
        {
          // There is only one field, so __first is still true at this point and no separator is
          // added; the test only matters when a struct has several fields.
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
    /// Args struct of ClearApp, carrying the request struct as field 1.
    /// </summary>
    [Serializable]
    public sealed class clearApp_args : TBase
    {
      /// <summary>
      /// Request payload; it stays null until SetData or Read stores a value.
      /// </summary>
      private ClearAppData _data;
  
      /// <summary>
      /// Flag recording that SetData ran. Write still leaves the field out when the stored value is
      /// null.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public clearApp_args()
      {
      }
  
      public ClearAppData GetData()
      {
        return _data;
      }
  
      public void SetData(ClearAppData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Reads field 1 as a nested struct. Any other id, or id 1 with a type other than struct, is
      /// skipped, leaving the data null and the flag false.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  ClearAppData _v1;
                  // A fresh instance is made for each read, so a message repeating field 1 ends up
                  // with the last value read.
                  _v1 = new ClearAppData();
                  // The nested Read raises the recursion counter again, so deep nesting inside
                  // ClearAppData is limited by the same protocol setting.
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
          TStruct struc = new TStruct("clearApp_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Both tests must pass for field 1 to be written. A null payload produces a struct with
          // only the stop marker.
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            // The nested struct writes its own begin, fields and stop inside this field's frame.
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
  
      /// <summary>
      /// Prints data: followed by the nested struct's own ToString text, or only the empty
      /// parentheses when no payload is set.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("clearApp_args(");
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
    /// Result struct of ClearApp; its success value travels as field 0.
    /// </summary>
    [Serializable]
    public sealed class clearApp_result : TBase
    {
      /// <summary>
      /// Success value returned to the caller; it stays null until set.
      /// </summary>
      private ClearAppResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public clearApp_result()
      {
      }
  
      public ClearAppResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ClearAppResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Reads field 0 as a ClearAppResult struct and skips everything else. That skipping lets a
      /// peer add fields without breaking this reader.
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
                if (field.Type == TType.Struct)
                {
                  ClearAppResult _v1;
                  // A new ClearAppResult receives the nested fields, and then SetSuccess sets the
                  // flag the client tests.
                  _v1 = new ClearAppResult();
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
          TStruct struc = new TStruct("clearApp_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // When the implementation returned null, this test fails and only the stop marker is
          // written.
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
        StringBuilder __sb = new StringBuilder("clearApp_result(");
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
    /// Args struct of GetDeviceInfo, with the same layout as clearApp_args: one struct payload at
    /// field id 1.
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
  
      /// <summary>
      /// The field id 1 and the struct type expected here must match what the peer's Write
      /// produces; if they differ, the field is skipped rather than rejected.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  GetDeviceInfoData _v1;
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
          // Writes the payload only when it is set and not null.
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
        StringBuilder __sb = new StringBuilder("getDeviceInfo_args(");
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
    /// Result struct of GetDeviceInfo, carrying a GetDeviceInfoResult at field 0.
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
  
      /// <summary>
      /// Field 0 with the struct type is decoded; anything else is skipped and leaves the success
      /// flag false.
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
                if (field.Type == TType.Struct)
                {
                  GetDeviceInfoResult _v1;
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
          // A missing or null result leaves the struct holding only the stop marker, which the
          // client turns into MissingResult.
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
    /// Args struct of GetDeviceStatus, holding a GetDeviceStatusData at field 1.
    /// </summary>
    [Serializable]
    public sealed class getDeviceStatus_args : TBase
    {
      private GetDeviceStatusData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public getDeviceStatus_args()
      {
      }
  
      public GetDeviceStatusData GetData()
      {
        return _data;
      }
  
      public void SetData(GetDeviceStatusData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Same loop as the other args readers: it stops at the stop marker, decodes field 1 and
      /// skips the rest.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  GetDeviceStatusData _v1;
                  _v1 = new GetDeviceStatusData();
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
          TStruct struc = new TStruct("getDeviceStatus_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Null and set tests decide whether the data field appears on the wire at all.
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
        StringBuilder __sb = new StringBuilder("getDeviceStatus_args(");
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
    /// Result struct of GetDeviceStatus; the success value is at field 0.
    /// </summary>
    [Serializable]
    public sealed class getDeviceStatus_result : TBase
    {
      private GetDeviceStatusResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getDeviceStatus_result()
      {
      }
  
      public GetDeviceStatusResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(GetDeviceStatusResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Decodes a GetDeviceStatusResult from field 0 and skips any other field.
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
                if (field.Type == TType.Struct)
                {
                  GetDeviceStatusResult _v1;
                  _v1 = new GetDeviceStatusResult();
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
          TStruct struc = new TStruct("getDeviceStatus_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 0 only for a stored, non-null result.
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
        StringBuilder __sb = new StringBuilder("getDeviceStatus_result(");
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
    /// Args struct of GetDirectoryInfo, with GetDirectoryInfoData at field 1.
    /// </summary>
    [Serializable]
    public sealed class getDirectoryInfo_args : TBase
    {
      private GetDirectoryInfoData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public getDirectoryInfo_args()
      {
      }
  
      public GetDirectoryInfoData GetData()
      {
        return _data;
      }
  
      public void SetData(GetDirectoryInfoData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// The recursion counter rises here and again inside the nested Read, then falls in each
      /// finally block.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  GetDirectoryInfoData _v1;
                  _v1 = new GetDirectoryInfoData();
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
          TStruct struc = new TStruct("getDirectoryInfo_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null payload is left out, so the server sees a directory request with no data.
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
        StringBuilder __sb = new StringBuilder("getDirectoryInfo_args(");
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
    /// Result struct of GetDirectoryInfo, with the GetDirectoryInfoResult at field 0.
    /// </summary>
    [Serializable]
    public sealed class getDirectoryInfo_result : TBase
    {
      private GetDirectoryInfoResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getDirectoryInfo_result()
      {
      }
  
      public GetDirectoryInfoResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(GetDirectoryInfoResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Decodes field 0 only when its type is struct, otherwise skips it.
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
                if (field.Type == TType.Struct)
                {
                  GetDirectoryInfoResult _v1;
                  _v1 = new GetDirectoryInfoResult();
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
          TStruct struc = new TStruct("getDirectoryInfo_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The struct written here is exactly what recv_GetDirectoryInfo reads back.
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
        StringBuilder __sb = new StringBuilder("getDirectoryInfo_result(");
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
    /// Args struct of LockDevice, with LockDeviceData at field 1.
    /// </summary>
    [Serializable]
    public sealed class lockDevice_args : TBase
    {
      private LockDeviceData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public lockDevice_args()
      {
      }
  
      public LockDeviceData GetData()
      {
        return _data;
      }
  
      public void SetData(LockDeviceData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// A repeated field 1 replaces the earlier value, because each occurrence is read into a new
      /// instance.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  LockDeviceData _v1;
                  _v1 = new LockDeviceData();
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
          TStruct struc = new TStruct("lockDevice_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes the lock payload when present and otherwise only the stop marker.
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
        StringBuilder __sb = new StringBuilder("lockDevice_args(");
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
    /// Result struct of LockDevice, with the LockDeviceResult at field 0.
    /// </summary>
    [Serializable]
    public sealed class lockDevice_result : TBase
    {
      private LockDeviceResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public lockDevice_result()
      {
      }
  
      public LockDeviceResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(LockDeviceResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// The success flag becomes true only when field 0 is decoded as a struct.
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
                if (field.Type == TType.Struct)
                {
                  LockDeviceResult _v1;
                  _v1 = new LockDeviceResult();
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
          TStruct struc = new TStruct("lockDevice_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The client receives this field as the LockDevice return value.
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
        StringBuilder __sb = new StringBuilder("lockDevice_result(");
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
    /// Args struct of UnlockDevice, with UnlockDeviceData at field 1.
    /// </summary>
    [Serializable]
    public sealed class unlockDevice_args : TBase
    {
      private UnlockDeviceData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public unlockDevice_args()
      {
      }
  
      public UnlockDeviceData GetData()
      {
        return _data;
      }
  
      public void SetData(UnlockDeviceData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Skips unknown ids, so extra fields added by a peer are passed over rather than failing the
      /// read.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  UnlockDeviceData _v1;
                  _v1 = new UnlockDeviceData();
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
          TStruct struc = new TStruct("unlockDevice_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Omitting a null payload means the server handler receives null for this unlock
          // request.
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
        StringBuilder __sb = new StringBuilder("unlockDevice_args(");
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
    /// Result struct of UnlockDevice, with the UnlockDeviceResult at field 0.
    /// </summary>
    [Serializable]
    public sealed class unlockDevice_result : TBase
    {
      private UnlockDeviceResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public unlockDevice_result()
      {
      }
  
      public UnlockDeviceResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(UnlockDeviceResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Decodes field 0 and skips any other field that appears.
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
                if (field.Type == TType.Struct)
                {
                  UnlockDeviceResult _v1;
                  _v1 = new UnlockDeviceResult();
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
          TStruct struc = new TStruct("unlockDevice_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes the unlock result when present; an absent one becomes MissingResult on the
          // client.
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
        StringBuilder __sb = new StringBuilder("unlockDevice_result(");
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
    /// Args struct of PollDeviceState, with PollDeviceStateData at field 1.
    /// </summary>
    [Serializable]
    public sealed class pollDeviceState_args : TBase
    {
      private PollDeviceStateData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public pollDeviceState_args()
      {
      }
  
      public PollDeviceStateData GetData()
      {
        return _data;
      }
  
      public void SetData(PollDeviceStateData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// The read loop stops only at a stop marker, so a truncated stream fails inside the protocol
      /// rather than returning partial args.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  PollDeviceStateData _v1;
                  _v1 = new PollDeviceStateData();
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
          TStruct struc = new TStruct("pollDeviceState_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The poll payload is written only when it is set and not null.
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
        StringBuilder __sb = new StringBuilder("pollDeviceState_args(");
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
    /// Result struct of PollDeviceState, with the PollDeviceStateResult at field 0.
    /// </summary>
    [Serializable]
    public sealed class pollDeviceState_result : TBase
    {
      private PollDeviceStateResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public pollDeviceState_result()
      {
      }
  
      public PollDeviceStateResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(PollDeviceStateResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Decodes field 0 only when its type is struct and skips every other field.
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
                if (field.Type == TType.Struct)
                {
                  PollDeviceStateResult _v1;
                  _v1 = new PollDeviceStateResult();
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
          TStruct struc = new TStruct("pollDeviceState_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null poll result leaves field 0 out of the reply.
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
        StringBuilder __sb = new StringBuilder("pollDeviceState_result(");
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
    /// Args struct of ProcessEvent, with EventData at field 1.
    /// </summary>
    [Serializable]
    public sealed class processEvent_args : TBase
    {
      private EventData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public processEvent_args()
      {
      }
  
      public EventData GetData()
      {
        return _data;
      }
  
      public void SetData(EventData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// An EventData payload is decoded from field 1; wrong types and unknown ids are skipped.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  EventData _v1;
                  _v1 = new EventData();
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
          TStruct struc = new TStruct("processEvent_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Leaves out a null event, so the server handler receives null.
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
        StringBuilder __sb = new StringBuilder("processEvent_args(");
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
    /// Result struct of ProcessEvent, with the EventResult at field 0.
    /// </summary>
    [Serializable]
    public sealed class processEvent_result : TBase
    {
      private EventResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public processEvent_result()
      {
      }
  
      public EventResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(EventResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Field 0 with the struct type sets the value and its flag; anything else is skipped.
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
                if (field.Type == TType.Struct)
                {
                  EventResult _v1;
                  _v1 = new EventResult();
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
          TStruct struc = new TStruct("processEvent_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes the event result when it is set and not null.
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
        StringBuilder __sb = new StringBuilder("processEvent_result(");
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
    /// Args struct of ProgramChangeRequest, with ProgramChangeRequestData at field 1.
    /// </summary>
    [Serializable]
    public sealed class programChangeRequest_args : TBase
    {
      private ProgramChangeRequestData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public programChangeRequest_args()
      {
      }
  
      public ProgramChangeRequestData GetData()
      {
        return _data;
      }
  
      public void SetData(ProgramChangeRequestData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Decodes field 1; the recursion guard covers any nesting inside the request data.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  ProgramChangeRequestData _v1;
                  _v1 = new ProgramChangeRequestData();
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
          TStruct struc = new TStruct("programChangeRequest_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The request payload appears on the wire only when it is set and not null.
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
        StringBuilder __sb = new StringBuilder("programChangeRequest_args(");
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
    /// Result struct of ProgramChangeRequest, with the ProgramChangeRequestResult at field 0.
    /// </summary>
    [Serializable]
    public sealed class programChangeRequest_result : TBase
    {
      private ProgramChangeRequestResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public programChangeRequest_result()
      {
      }
  
      public ProgramChangeRequestResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ProgramChangeRequestResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Reads field 0 as a struct when its type matches and skips everything else.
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
                if (field.Type == TType.Struct)
                {
                  ProgramChangeRequestResult _v1;
                  _v1 = new ProgramChangeRequestResult();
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
          TStruct struc = new TStruct("programChangeRequest_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // When the result is absent, only the stop marker is written and the client throws
          // MissingResult.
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
        StringBuilder __sb = new StringBuilder("programChangeRequest_result(");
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
    /// Args struct of RestartDevice, with RestartDeviceData at field 1.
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
  
      /// <summary>
      /// Decodes field 1 into RestartDeviceData and skips other fields.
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
          // A null restart payload is left out of the message.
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
    /// Result struct of RestartDevice, with the RestartDeviceResult at field 0.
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
  
      /// <summary>
      /// Sets the value and its flag from field 0 when that field is a struct.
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
          // Writes the restart result that recv_RestartDevice returns.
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
    /// Args struct of SetEvNotifInhibit, with SetEvNotifInhibitData at field 1.
    /// </summary>
    [Serializable]
    public sealed class setEvNotifInhibit_args : TBase
    {
      private SetEvNotifInhibitData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public setEvNotifInhibit_args()
      {
      }
  
      public SetEvNotifInhibitData GetData()
      {
        return _data;
      }
  
      public void SetData(SetEvNotifInhibitData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Decodes field 1 and skips everything else, with the same rules as every other args reader.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  SetEvNotifInhibitData _v1;
                  _v1 = new SetEvNotifInhibitData();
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
          TStruct struc = new TStruct("setEvNotifInhibit_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes the payload only when it is set and not null.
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
        StringBuilder __sb = new StringBuilder("setEvNotifInhibit_args(");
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
    /// Result struct of SetEvNotifInhibit, with the SetEvNotifInhibitResult at field 0.
    /// </summary>
    [Serializable]
    public sealed class setEvNotifInhibit_result : TBase
    {
      private SetEvNotifInhibitResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public setEvNotifInhibit_result()
      {
      }
  
      public SetEvNotifInhibitResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(SetEvNotifInhibitResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Field 0 with the struct type is decoded; other fields are skipped.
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
                if (field.Type == TType.Struct)
                {
                  SetEvNotifInhibitResult _v1;
                  _v1 = new SetEvNotifInhibitResult();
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
          TStruct struc = new TStruct("setEvNotifInhibit_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A missing result produces a struct holding only the stop marker.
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
        StringBuilder __sb = new StringBuilder("setEvNotifInhibit_result(");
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
    /// Args struct of UpdateLastAction, with UpdateLastActionData at field 1.
    /// </summary>
    [Serializable]
    public sealed class updateLastAction_args : TBase
    {
      private UpdateLastActionData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public updateLastAction_args()
      {
      }
  
      public UpdateLastActionData GetData()
      {
        return _data;
      }
  
      public void SetData(UpdateLastActionData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Decodes field 1 into UpdateLastActionData; a mismatched type leaves the data null.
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
              case 1:
                if (field.Type == TType.Struct)
                {
                  UpdateLastActionData _v1;
                  _v1 = new UpdateLastActionData();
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
          TStruct struc = new TStruct("updateLastAction_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Leaves out a null payload, in the same way as every other args writer.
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
        StringBuilder __sb = new StringBuilder("updateLastAction_args(");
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
    /// Result struct of UpdateLastAction, with the UpdateLastActionResult at field 0.
    /// </summary>
    [Serializable]
    public sealed class updateLastAction_result : TBase
    {
      private UpdateLastActionResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public updateLastAction_result()
      {
      }
  
      public UpdateLastActionResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(UpdateLastActionResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Reads field 0 as a struct and sets its flag; other ids are skipped.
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
                if (field.Type == TType.Struct)
                {
                  UpdateLastActionResult _v1;
                  _v1 = new UpdateLastActionResult();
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
          TStruct struc = new TStruct("updateLastAction_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes the result that the client's recv_UpdateLastAction returns.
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
  
      /// <summary>
      /// Prints success: followed by the nested result's text, or only the empty parentheses when
      /// no result is set.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("updateLastAction_result(");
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
      /// Each value is both the header name the client writes and the dispatch key the processor
      /// looks up. Changing one changes the wire contract for that call on both ends at once. These
      /// are static readonly fields rather than constants, so they are read at run time instead of
      /// being copied into other assemblies.
      /// </summary>
      public static readonly string ClearApp = "CSSM#1";
      public static readonly string GetDeviceInfo = "CSSM#2";
      public static readonly string GetDeviceStatus = "CSSM#3";
      public static readonly string GetDirectoryInfo = "CSSM#4";
      public static readonly string LockDevice = "CSSM#5";
      public static readonly string UnlockDevice = "CSSM#6";
      public static readonly string PollDeviceState = "CSSM#7";
      public static readonly string ProcessEvent = "CSSM#8";
      public static readonly string ProgramChangeRequest = "CSSM#9";
      /// <summary>
      /// Names are matched as exact, case-sensitive strings by the processor's dictionary, so two
      /// entries that differ only in a trailing digit, such as CSSM#1 and CSSM#10, are distinct
      /// keys.
      /// </summary>
      public static readonly string RestartDevice = "CSSM#10";
      public static readonly string SetEvNotifInhibit = "CSSM#11";
      public static readonly string UpdateLastAction = "CSSM#12";
    }
  }
}
